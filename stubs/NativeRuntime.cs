// Stand-in for the game's native IL2CPP runtime (GameAssembly), in plain managed code: classes,
// fields and methods are managed records reached through GC-handle pointers, and objects, strings,
// arrays and boxed values are real unmanaged memory. Nothing is ever freed; there is no collector.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime.InteropTypes;

namespace Il2CppInterop.Runtime.Runtime;

/// <summary>
/// A method body of the native side: the object (zero for a static method) and the argument array,
/// in which reference types are object pointers and value types are pointers to the value.
/// </summary>
internal unsafe delegate IntPtr NativeBody(IntPtr self, void** args);

internal sealed class NativeField
{
    public readonly string Name;
    public readonly int Offset;
    public readonly IntPtr Pointer;
    public IntPtr StaticValue;

    public NativeField(string name, int offset)
    {
        (Name, Offset) = (name, offset);
        Pointer = NativeRuntime.Handle(this);
    }
}

internal sealed class NativeMethod
{
    public readonly NativeClass Owner;
    public readonly uint Token;
    public readonly string Name;
    public readonly NativeBody Body;
    public readonly IntPtr Pointer;

    public NativeMethod(NativeClass owner, uint token, string name, NativeBody body)
    {
        (Owner, Token, Name, Body) = (owner, token, name, body);
        Pointer = NativeRuntime.Handle(this);
    }
}

internal sealed class NativeClass
{
    public readonly string Name;
    public readonly IntPtr Pointer;
    public readonly List<NativeField> Fields = new();
    public readonly List<NativeMethod> Methods = new();
    public readonly List<NativeClass> Interfaces = new();

    public NativeClass(string name)
    {
        Name = name;
        Pointer = NativeRuntime.Handle(this);
    }

    /// <summary>
    /// The object header (class pointer, monitor) and one 16-byte slot a field, wide enough for a
    /// pointer, a bool or a Vector3.
    /// </summary>
    public int Size => NativeRuntime.HeaderSize + 16 * Fields.Count;

    public NativeClass Field(string name)
    {
        Fields.Add(new NativeField(name, Size));
        return this;
    }

    public NativeClass Method(uint token, string name, NativeBody body = null)
    {
        Methods.Add(new NativeMethod(this, token, name, body));
        return this;
    }

    public NativeClass Implements(string image, string namespaze, string name)
    {
        Interfaces.Add(NativeRuntime.Class(image, namespaze, name));
        return this;
    }

    public NativeField FindField(string name) => Fields.Find(f => f.Name == name);

    public NativeMethod FindMethod(string name) => Methods.Find(m => m.Name == name);
}

internal static unsafe class NativeRuntime
{
    public const int HeaderSize = 16;

    /// <summary>Guards the class table; xunit runs test classes in parallel.</summary>
    public static readonly object Lock = new();

    private static readonly Dictionary<string, NativeClass> Classes = new();

    private static readonly Dictionary<string, string[]> CorlibFields = new()
    {
        ["mscorlib.dll|System.Exception"] = ["_message"],
        ["mscorlib.dll|System.Collections.Generic.List`1"] = ["_items", "_size"],
        ["mscorlib.dll|System.Collections.Generic.Dictionary`2"] = ["_keys", "_values", "_count"],
    };

    private static NativeClass StringClass => Class("mscorlib.dll", "System", "String");

    public static IntPtr Handle(object target) => GCHandle.ToIntPtr(GCHandle.Alloc(target));

    public static T From<T>(IntPtr pointer) => (T)GCHandle.FromIntPtr(pointer).Target;

    /// <summary>
    /// The class of that name, made on first request with the fields and methods that the runtime
    /// or the stand-in game gives it.
    /// </summary>
    public static NativeClass Class(string image, string namespaze, string name)
    {
        var key = image + "|" + namespaze + "." + name;
        lock (Lock)
        {
            if (!Classes.TryGetValue(key, out var c))
            {
                Classes[key] = c = new NativeClass(namespaze + "." + name);
                foreach (var field in CorlibFields.GetValueOrDefault(key, []))
                    c.Field(field);
                StandInGame.Classes.GetValueOrDefault(key)?.Invoke(c);
            }
            return c;
        }
    }

    public static NativeClass ClassOf(IntPtr obj)
    {
        if (obj == IntPtr.Zero)
            throw new NullReferenceException("Object reference not set to an instance of an object.");
        return From<NativeClass>(*(IntPtr*)obj);
    }

    public static IntPtr NewObject(NativeClass c, int extra = 0)
    {
        var obj = Marshal.AllocHGlobal(c.Size + extra);
        new Span<byte>((void*)obj, c.Size + extra).Clear();
        *(IntPtr*)obj = c.Pointer;
        return obj;
    }

    public static ref IntPtr Slot(IntPtr obj, string field) => ref *(IntPtr*)(obj + ClassOf(obj).FindField(field).Offset);

    public static IntPtr GetField(IntPtr obj, string field) => Slot(obj, field);

    public static void SetField(IntPtr obj, string field, IntPtr value) => Slot(obj, field) = value;

    public static IntPtr NewString(string s)
    {
        if (s == null)
            return IntPtr.Zero;
        var str = NewObject(StringClass, sizeof(int) + 2 * s.Length);
        *(int*)(str + HeaderSize) = s.Length;
        s.AsSpan().CopyTo(new Span<char>((void*)(str + HeaderSize + sizeof(int)), s.Length));
        return str;
    }

    public static string ReadString(IntPtr str) =>
        str == IntPtr.Zero ? null : new string((char*)(str + HeaderSize + sizeof(int)), 0, *(int*)(str + HeaderSize));

    public static IntPtr Box(bool value)
    {
        var boxed = NewObject(Class("mscorlib.dll", "System", "Boolean"), sizeof(bool));
        *(bool*)(boxed + HeaderSize) = value;
        return boxed;
    }

    public static IntPtr NewException(string message)
    {
        var exception = NewObject(Class("mscorlib.dll", "System", "Exception"));
        SetField(exception, "_message", NewString(message));
        return exception;
    }

    /// <summary>An array of references: its length, then one pointer an element.</summary>
    public static IntPtr NewArray(int length)
    {
        var array = NewObject(Class("mscorlib.dll", "System", "Object[]"), sizeof(long) + IntPtr.Size * length);
        *(long*)(array + HeaderSize) = length;
        return array;
    }

    public static int Length(IntPtr array) => (int)*(long*)(array + HeaderSize);

    public static ref IntPtr Element(IntPtr array, int index)
    {
        if ((uint)index >= (uint)Length(array))
            throw new IndexOutOfRangeException("Index was outside the bounds of the array.");
        return ref *(IntPtr*)(array + HeaderSize + sizeof(long) + IntPtr.Size * index);
    }

    /// <summary>The array itself if it has room past count items, else a larger copy of them.</summary>
    public static IntPtr Grow(IntPtr array, int count)
    {
        if (array != IntPtr.Zero && count < Length(array))
            return array;
        var larger = NewArray(Math.Max(4, 2 * count));
        for (var i = 0; i < count; i++)
            Element(larger, i) = Element(array, i);
        return larger;
    }

    /// <summary>The items of a native List`1, as the game's own code would walk them.</summary>
    public static IEnumerable<IntPtr> ListItems(IntPtr list)
    {
        var count = (int)GetField(list, "_size");
        for (var i = 0; i < count; i++)
            yield return Element(GetField(list, "_items"), i);
    }

    /// <summary>Key equality of a native dictionary: the same object, or strings of equal text.</summary>
    public static bool SameKey(IntPtr a, IntPtr b) =>
        a == b || (a != IntPtr.Zero && b != IntPtr.Zero && ClassOf(a) == StringClass && ClassOf(b) == StringClass
            && ReadString(a) == ReadString(b));

    /// <summary>Calls a method and rethrows a native exception from it, with its message.</summary>
    public static IntPtr Call(IntPtr method, IntPtr obj, void** args)
    {
        var exc = IntPtr.Zero;
        var result = IL2CPP.il2cpp_runtime_invoke(method, obj, args, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return result;
    }

    public static object ToManaged(Type type, IntPtr value) =>
        type == typeof(string) ? ReadString(value)
        : type == typeof(bool) ? *(bool*)value
        : value == IntPtr.Zero ? null
        : Activator.CreateInstance(type, value);

    public static IntPtr ToNative(object value) => value switch
    {
        string s => NewString(s),
        bool b => Box(b),
        Il2CppObjectBase o => o.Pointer,
        _ => IntPtr.Zero,
    };
}
