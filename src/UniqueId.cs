/*
 * Managed wrapper for a native UniqueId component, which derives from MonoBehaviour. It exposes a
 * static registry of instances keyed by string, the instance's own string field, and a virtual Id
 * getter. The static constructor resolves the class, both fields and two methods. The accessors
 * then read and write native memory or invoke native methods through the IL2CPP runtime,
 * converting between managed and native strings at each crossing.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Common.Attributes;
using System;
using Il2CppSystem.Collections.Generic;
using UnityEngine;

namespace ST.Save.ApplicationBusinessRules;

public class UniqueId : MonoBehaviour
{
    private static readonly IntPtr NativeFieldInfoPtr_AllGuids;
    private static readonly IntPtr NativeFieldInfoPtr__uniqueId;

    /// <summary>
    /// This is a static field, so it is read and written through the runtime's static-field calls
    /// instead of an offset from an object's base.
    /// </summary>
    public static unsafe Dictionary<string, UniqueId> AllGuids
    {
        get
        {
            nint value;
            // The runtime copies the field's pointer into value, and zero means no dictionary is
            // assigned.
            IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_AllGuids, &value);
            Dictionary<string, UniqueId> result;
            if (value == 0)
            {
                result = null;
            }
            else
            {
                // A new managed wrapper over the native dictionary is created on every read.
                result = new Dictionary<string, UniqueId>(value);
            }
            return result;
        }
        set
        {
            IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_AllGuids, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    public unsafe string _uniqueId
    {
        get
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__uniqueId);
            // Each read converts the native string into a new managed string.
            return IL2CPP.Il2CppStringToManaged(*(nint*)intPtr);
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The managed value is first converted into a native string, and then stored through
            // the write barrier so the collector sees the new reference.
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__uniqueId), IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }

    public unsafe virtual string Id
    {
        [CallerCount(10)]
        [CachedScanResults(RefRangeStart = 3009, RefRangeEnd = 3019, XrefRangeStart = 3009, XrefRangeEnd = 3019, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default;
            // Id comes from invoking the native getter rather than reading _uniqueId here, so
            // whatever that native method computes is what is returned.
            IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Id_Public_Virtual_Final_New_get_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
            // A native exception is rethrown before the returned native string pointer is
            // converted.
            Il2CppException.RaiseExceptionIfNecessary(exc);
            return IL2CPP.Il2CppStringToManaged(intPtr);
        }
    }

    /// <summary>
    /// Used by the Id getter and set in the static constructor, which runs before any instance can
    /// be created.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_get_Id_Public_Virtual_Final_New_get_String_0;

    [CallerCount(290)]
    [CachedScanResults(RefRangeStart = 19025, RefRangeEnd = 19315, XrefRangeStart = 19025, XrefRangeEnd = 19315, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe UniqueId()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<UniqueId>.NativeClassPtr))
    {
        // As in StageSaver, the chained constructor has already allocated the native object, and
        // this runs the native constructor on it.
        IntPtr exc = default;
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }
    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
    static UniqueId()
    {
        // The class is found by assembly, namespace and type name, and initialised before any
        // field or method handle is resolved.
        Il2CppClassPointerStore<UniqueId>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Save.ABR.dll", "ST.Save.ApplicationBusinessRules", "UniqueId");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<UniqueId>.NativeClassPtr);
        NativeFieldInfoPtr_AllGuids = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UniqueId>.NativeClassPtr, "AllGuids");
        NativeFieldInfoPtr__uniqueId = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UniqueId>.NativeClassPtr, "_uniqueId");
        NativeMethodInfoPtr_get_Id_Public_Virtual_Final_New_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UniqueId>.NativeClassPtr, 100663329);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UniqueId>.NativeClassPtr, 100663330);
    }

    /// <summary>
    /// Adopts an existing native object, as when the AllGuids getter or StageSaver's _uniqueId
    /// getter wraps a pointer.
    /// </summary>
    public UniqueId(IntPtr pointer) : base(pointer)
    {
    }
}
