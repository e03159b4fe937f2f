// Stand-in for the UnityEngine proxy assembly that Il2CppInterop generates from the engine: only
// the types src/ uses. The engine itself is not rebuilt; a GameObject is a bare native object.
using System;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime;

namespace UnityEngine;

public class MonoBehaviour : Il2CppSystem.Object
{
    public MonoBehaviour(IntPtr pointer)
        : base(pointer)
    {
    }
}

public class GameObject : Il2CppSystem.Object
{
    public GameObject()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<GameObject>.NativeClassPtr))
    {
    }

    public GameObject(IntPtr pointer)
        : base(pointer)
    {
    }

    static GameObject()
    {
        Il2CppClassPointerStore<GameObject>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.CoreModule.dll", "UnityEngine", "GameObject");
    }
}

/// <summary>Laid out as the native struct: three floats.</summary>
[StructLayout(LayoutKind.Sequential)]
public struct Vector3(float x, float y, float z)
{
    public float x = x;
    public float y = y;
    public float z = z;
}
