// Stand-in for Il2CppInterop.Runtime's entry points into the native IL2CPP runtime (IL2CPP,
// Il2CppClassPointerStore<T>, Il2CppException). The calls go to the in-process model in
// NativeRuntime.cs instead of GameAssembly; written from the calls that src/ makes.
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppInterop.Runtime;

public static unsafe class IL2CPP
{
    public static IntPtr GetIl2CppClass(string assemblyName, string namespaze, string className) =>
        NativeRuntime.Class(assemblyName, namespaze, className).Pointer;

    public static IntPtr GetIl2CppField(IntPtr clazz, string fieldName) =>
        NativeRuntime.From<NativeClass>(clazz).FindField(fieldName)?.Pointer ?? IntPtr.Zero;

    public static IntPtr GetIl2CppMethodByToken(IntPtr clazz, uint token) =>
        NativeRuntime.From<NativeClass>(clazz).Methods.Find(m => m.Token == token)?.Pointer ?? IntPtr.Zero;

    /// <summary>The stand-in game has no static initializers; static fields start at zero.</summary>
    public static void il2cpp_runtime_class_init(IntPtr klass)
    {
    }

    public static IntPtr il2cpp_object_new(IntPtr klass) => NativeRuntime.NewObject(NativeRuntime.From<NativeClass>(klass));

    /// <summary>
    /// Runs the method's body. An exception inside it, or a method with no body, leaves a native
    /// exception in exc and a zero result.
    /// </summary>
    public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, ref IntPtr exc)
    {
        exc = IntPtr.Zero;
        try
        {
            var m = NativeRuntime.From<NativeMethod>(method);
            if (m.Body == null)
                throw new MissingMethodException($"{m.Owner.Name}.{m.Name} has no body");
            return m.Body(obj, param);
        }
        catch (Exception e)
        {
            exc = NativeRuntime.NewException(e.Message);
            return IntPtr.Zero;
        }
    }

    /// <summary>The implementation of method in obj's class, or method itself where it has none.</summary>
    public static IntPtr il2cpp_object_get_virtual_method(IntPtr obj, IntPtr method)
    {
        var m = NativeRuntime.From<NativeMethod>(method);
        var c = NativeRuntime.ClassOf(obj);
        return c.Interfaces.Contains(m.Owner) ? c.FindMethod(m.Name)?.Pointer ?? method : method;
    }

    public static uint il2cpp_field_get_offset(IntPtr field) => (uint)NativeRuntime.From<NativeField>(field).Offset;

    public static void il2cpp_gc_wbarrier_set_field(IntPtr obj, IntPtr targetAddress, IntPtr gcObj) =>
        *(IntPtr*)targetAddress = gcObj;

    public static void il2cpp_field_static_get_value(IntPtr field, void* value) =>
        *(IntPtr*)value = NativeRuntime.From<NativeField>(field).StaticValue;

    public static void il2cpp_field_static_set_value(IntPtr field, void* value) =>
        NativeRuntime.From<NativeField>(field).StaticValue = (IntPtr)value;

    public static IntPtr il2cpp_object_unbox(IntPtr obj) => obj + NativeRuntime.HeaderSize;

    public static IntPtr Il2CppObjectBaseToPtr(Il2CppObjectBase obj) => obj?.Pointer ?? IntPtr.Zero;

    public static IntPtr Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj)
    {
        if (obj == null || obj.Pointer == IntPtr.Zero)
            throw new NullReferenceException("Object reference not set to an instance of an object.");
        return obj.Pointer;
    }

    public static IntPtr ManagedStringToIl2Cpp(string str) => NativeRuntime.NewString(str);

    public static string Il2CppStringToManaged(IntPtr il2CppString) => NativeRuntime.ReadString(il2CppString);
}

/// <summary>The native class of each proxy type; reading it first runs T's static constructor.</summary>
public static class Il2CppClassPointerStore<T>
{
    public static IntPtr NativeClassPtr;

    static Il2CppClassPointerStore() => RuntimeHelpers.RunClassConstructor(typeof(T).TypeHandle);
}

/// <summary>A native exception that came back from a call, with its message.</summary>
public class Il2CppException(IntPtr exception) : Exception(NativeRuntime.ReadString(NativeRuntime.GetField(exception, "_message")))
{
    public static void RaiseExceptionIfNecessary(IntPtr returnedException)
    {
        if (returnedException != IntPtr.Zero)
            throw new Il2CppException(returnedException);
    }
}
