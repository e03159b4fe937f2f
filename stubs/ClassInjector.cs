// Stand-in for Il2CppInterop's class injection: a managed class T : Il2CppSystem.Object becomes a
// native class of the stand-in runtime that implements the interfaces named by its
// [Il2CppImplements], each of their methods through T's public method of the same name.
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppInterop.Runtime.Injection;

public static unsafe class ClassInjector
{
    /// <summary>The hidden field of an injected object that holds the handle of its managed object.</summary>
    private const string GcHandleField = "gcHandle";

    public static void RegisterTypeInIl2Cpp<T>()
        where T : Il2CppSystem.Object
    {
        // Reading the interfaces' class pointers runs their static constructors; done outside the
        // lock, which those constructors take.
        var interfaces = typeof(T).GetCustomAttributes<Il2CppImplementsAttribute>()
            .SelectMany(a => a.Interfaces)
            .Select(i => NativeRuntime.From<NativeClass>((IntPtr)typeof(Il2CppClassPointerStore<>).MakeGenericType(i).GetField("NativeClassPtr").GetValue(null)))
            .ToList();
        lock (NativeRuntime.Lock)
        {
            if (Il2CppClassPointerStore<T>.NativeClassPtr != IntPtr.Zero)
                return;
            var c = new NativeClass(typeof(T).FullName).Field(GcHandleField);
            foreach (var i in interfaces)
            {
                c.Interfaces.Add(i);
                foreach (var m in i.Methods)
                    c.Method(0, m.Name, Forward(typeof(T).GetMethod(m.Name)));
            }
            Il2CppClassPointerStore<T>.NativeClassPtr = c.Pointer;
        }
    }

    /// <summary>A new native object of T's registered class.</summary>
    public static IntPtr DerivedConstructorPointer<T>() => IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<T>.NativeClassPtr);

    /// <summary>Ties the native object to its managed object, which its native methods then call.</summary>
    public static void DerivedConstructorBody(Il2CppObjectBase objectBase) =>
        NativeRuntime.SetField(objectBase.Pointer, GcHandleField, NativeRuntime.Handle(objectBase));

    private static NativeBody Forward(MethodInfo method) => (self, args) =>
    {
        var parameters = method.GetParameters();
        var values = new object[parameters.Length];
        for (var i = 0; i < values.Length; i++)
            values[i] = NativeRuntime.ToManaged(parameters[i].ParameterType, (IntPtr)args[i]);
        var target = GCHandle.FromIntPtr(NativeRuntime.GetField(self, GcHandleField)).Target;
        return NativeRuntime.ToNative(method.Invoke(target, BindingFlags.DoNotWrapExceptions, null, values, null));
    };
}
