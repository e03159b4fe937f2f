/*
 * Wraps the native BaseStageSaver class, a MonoBehaviour, so managed code can create it and work
 * with instances of it. The static constructor finds the native class, initializes it, and caches
 * the method handles for Save, Load and the protected constructor. The parameterless constructor
 * then uses the cached constructor handle. Any native exception is rethrown on the managed side.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;

namespace ST.Save.ApplicationBusinessRules;

public class BaseStageSaver : MonoBehaviour
{
    private static readonly IntPtr NativeMethodInfoPtr_Save_Public_Abstract_Virtual_New_Void_Boolean_0;

    private static readonly IntPtr NativeMethodInfoPtr_Load_Public_Abstract_Virtual_New_Boolean_Boolean_0;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Protected_Void_0;

    /// <summary>
    /// Wraps a native object that already exists at this pointer, without running the native
    /// constructor again.
    /// </summary>
    public BaseStageSaver(IntPtr pointer)
        : base(pointer)
    {
    }

    [CallerCount(290)]
    [CachedScanResults(RefRangeStart = 19025, RefRangeEnd = 19315, XrefRangeStart = 19025, XrefRangeEnd = 19315, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe BaseStageSaver()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<BaseStageSaver>.NativeClassPtr))
    {
        // The runtime writes a native exception into exc. RaiseExceptionIfNecessary turns a
        // non-default value into a managed throw.
        IntPtr exc = default(IntPtr);
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    static BaseStageSaver()
    {
        // Must run before the method lookups below, because each lookup needs the resolved class
        // pointer.
        Il2CppClassPointerStore<BaseStageSaver>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Save.ABR.dll", "ST.Save.ApplicationBusinessRules", "BaseStageSaver");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<BaseStageSaver>.NativeClassPtr);
        // Save and Load are only looked up here. This class has no managed methods that call them.
        NativeMethodInfoPtr_Save_Public_Abstract_Virtual_New_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BaseStageSaver>.NativeClassPtr, 100663298);
        NativeMethodInfoPtr_Load_Public_Abstract_Virtual_New_Boolean_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BaseStageSaver>.NativeClassPtr, 100663299);
        NativeMethodInfoPtr__ctor_Protected_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BaseStageSaver>.NativeClassPtr, 100663300);
    }
}
