/*
 * Managed wrapper around a native IL2CPP StageSaver object that keeps no managed state of its own:
 * every member forwards to the runtime. The static constructor resolves the native class, its
 * three fields and its method handles once. After that, the properties read and write those fields
 * at the offsets the runtime reports, while Reset and the constructor call native methods through
 * il2cpp_runtime_invoke. A wrapper only stands for a native object: the parameterless constructor
 * creates a new one, and the pointer constructor adopts an existing one.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Common.Attributes;
using System;
using ST.Save.ApplicationBusinessRules.GatewayInterface;

namespace ST.Save.ApplicationBusinessRules;

public class StageSaver : BaseStageSaver
{
    /// <summary>
    /// Field handles are filled in by the static constructor, and each property asks the runtime
    /// for the byte offset behind its handle on every access.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr__uniqueId;
    private static readonly IntPtr NativeFieldInfoPtr__storage;
    private static readonly IntPtr NativeFieldInfoPtr__stageHistory;

    public unsafe UniqueId _uniqueId
    {
        get
        {
            // The field's address is the native object's base plus the runtime field offset, and
            // that slot holds a raw pointer to the referenced native object.
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__uniqueId);
            UniqueId result;
            // A zero slot means no object is referenced, so null is returned rather than a wrapper
            // around a zero pointer.
            if (*(nint*)intPtr == 0)
            {
                result = null;
            }
            else
            {
                // A new wrapper is made on every read, so two reads of the same field give
                // distinct managed objects over one native object.
                result = new UniqueId(*(nint*)intPtr);
            }
            return result;
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The store goes through the GC write barrier rather than a plain pointer write, so
            // the native collector learns about the reference this object now holds.
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__uniqueId), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    public unsafe IStageDataStorage _storage
    {
        get
        {
            // Same read pattern as _uniqueId: a zero slot gives null, and any other value gives a
            // fresh wrapper of the interface type.
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__storage);
            IStageDataStorage result;
            if (*(nint*)intPtr == 0)
            {
                result = null;
            }
            else
            {
                result = new IStageDataStorage(*(nint*)intPtr);
            }
            return result;
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__storage), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    public unsafe IStageId _stageHistory
    {
        get
        {
            // A zero slot gives null, and any other pointer is wrapped anew on each read.
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__stageHistory);
            IStageId result;
            if (*(nint*)intPtr == 0)
            {
                result = null;
            }
            else
            {
                result = new IStageId(*(nint*)intPtr);
            }
            return result;
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__stageHistory), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Method handle resolved by metadata token in the static constructor and passed to the runtime
    /// by Reset.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_Reset_Private_Void_0;

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 905145, XrefRangeEnd = 905158, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void Reset()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = default;
        // Calls the native method on this object with no arguments; a native exception is reported
        // through exc rather than thrown.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Reset_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
        // Turns a non-zero exc into a managed exception, so a failure inside the native method
        // reaches the caller.
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Handles for the native Save, Load and constructor methods, resolved in the static
    /// constructor together with Reset's handle.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_Save_Public_Virtual_Void_Boolean_0;
    private static readonly IntPtr NativeMethodInfoPtr_Load_Public_Virtual_Boolean_Boolean_0;
    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

    [CallerCount(290)]
    [CachedScanResults(RefRangeStart = 19025, RefRangeEnd = 19315, XrefRangeStart = 19025, XrefRangeEnd = 19315, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe StageSaver()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<StageSaver>.NativeClassPtr))
    {
        // By this point the chained constructor has already allocated a native StageSaver and
        // bound this wrapper to it. Allocation and construction are separate steps, so the native
        // constructor must now be run on that object.
        IntPtr exc = default;
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }
    static StageSaver()
    {
        // The class pointer must be stored first, because class initialisation and every field and
        // method lookup below read it.
        Il2CppClassPointerStore<StageSaver>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Save.ABR.dll", "ST.Save.ApplicationBusinessRules", "StageSaver");
        // Runs the native class initialiser before any field or method handle is resolved or used.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<StageSaver>.NativeClassPtr);
        // Fields are looked up by their native names, while the methods below are looked up by
        // metadata token.
        NativeFieldInfoPtr__uniqueId = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StageSaver>.NativeClassPtr, "_uniqueId");
        NativeFieldInfoPtr__storage = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StageSaver>.NativeClassPtr, "_storage");
        NativeFieldInfoPtr__stageHistory = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StageSaver>.NativeClassPtr, "_stageHistory");
        NativeMethodInfoPtr_Reset_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StageSaver>.NativeClassPtr, 100663325);
        NativeMethodInfoPtr_Save_Public_Virtual_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StageSaver>.NativeClassPtr, 100663326);
        NativeMethodInfoPtr_Load_Public_Virtual_Boolean_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StageSaver>.NativeClassPtr, 100663327);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StageSaver>.NativeClassPtr, 100663328);
    }
    /// <summary>
    /// Wraps an existing native object without running its native constructor; the property getters
    /// and the parameterless constructor both rely on this.
    /// </summary>
    public StageSaver(IntPtr pointer) : base(pointer)
    {
    }
}
