// Stand-in for Il2CppInterop.Runtime's interop types (Il2CppObjectBase, Il2CppStringArray): a
// proxy keeps the pointer of its native object.
using System;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppInterop.Runtime.InteropTypes
{
    public class Il2CppObjectBase(IntPtr pointer)
    {
        public IntPtr Pointer { get; } = pointer;
    }
}

namespace Il2CppInterop.Runtime.InteropTypes.Arrays
{
    /// <summary>A native array of native strings.</summary>
    public class Il2CppStringArray : Il2CppObjectBase
    {
        public Il2CppStringArray(IntPtr pointer)
            : base(pointer)
        {
        }

        public Il2CppStringArray(string[] array)
            : base(NativeRuntime.NewArray(array.Length))
        {
            for (var i = 0; i < array.Length; i++)
                NativeRuntime.Element(Pointer, i) = NativeRuntime.NewString(array[i]);
        }

        public int Length => NativeRuntime.Length(IL2CPP.Il2CppObjectBaseToPtrNotNull(this));

        public string this[int index] => NativeRuntime.ReadString(NativeRuntime.Element(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), index));
    }
}
