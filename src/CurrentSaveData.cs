/*
 * Wraps the native CurrentSaveData object, which holds the current save file name. SaveFileName
 * reads and writes the native field directly, at its offset inside the object. SetSaveFile and
 * GetCurrentSaveFile instead call the native methods through the runtime. Every member depends on
 * pointers that the static constructor looks up once: the field by its name, and the methods and
 * constructor by metadata token. Each native call checks for a native exception and rethrows it as
 * a managed one.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace ST.Save.ApplicationBusinessRules;

public class CurrentSaveData : Il2CppSystem.Object
{
    private static readonly IntPtr NativeFieldInfoPtr_SaveFileName;

    private static readonly IntPtr NativeMethodInfoPtr_SetSaveFile_Public_Void_String_0;

    private static readonly IntPtr NativeMethodInfoPtr_GetCurrentSaveFile_Public_String_0;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

    public unsafe string SaveFileName
    {
        get
        {
            // Adds the field's byte offset to the object's base address. That slot holds a pointer
            // to a native string, not the characters themselves.
            IntPtr value = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_SaveFileName);
            // Dereferences the slot to get the native string pointer, then copies that string into
            // a managed string.
            return IL2CPP.Il2CppStringToManaged(*(IntPtr*)value);
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The new native string is stored through the GC write barrier rather than by a raw
            // write, so the collector tracks the new reference held in the object.
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_SaveFileName), IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }

    public CurrentSaveData(IntPtr pointer)
        : base(pointer)
    {
    }

    [CallerCount(26)]
    [CachedScanResults(RefRangeStart = 23387, RefRangeEnd = 23413, XrefRangeStart = 23387, XrefRangeEnd = 23413, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void SetSaveFile(string saveFileName)
    {
        // The result is thrown away. The call is a guard that fails early if this wrapper has no
        // native object.
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = default(IntPtr);
        // il2cpp_runtime_invoke takes arguments as an array of pointers. The single slot holds the
        // converted native string.
        void** obj = stackalloc void*[1] { IL2CPP.ManagedStringToIl2Cpp(saveFileName).ToPointer() };
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_SetSaveFile_Public_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), obj, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    [CallerCount(7)]
    [CachedScanResults(RefRangeStart = 905042, RefRangeEnd = 905049, XrefRangeStart = 905039, XrefRangeEnd = 905042, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe string GetCurrentSaveFile()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = default(IntPtr);
        // The native return value is a string pointer. It is converted only after the exception
        // check, so a failed call never reaches the conversion.
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetCurrentSaveFile_Public_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return IL2CPP.Il2CppStringToManaged(intPtr);
    }

    [CallerCount(1864)]
    [CachedScanResults(RefRangeStart = 725, RefRangeEnd = 2589, XrefRangeStart = 725, XrefRangeEnd = 2589, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe CurrentSaveData()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<CurrentSaveData>.NativeClassPtr))
    {
        // Runs the native constructor on the object that il2cpp_object_new allocated in the
        // chained constructor call.
        IntPtr exc = default(IntPtr);
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    static CurrentSaveData()
    {
        Il2CppClassPointerStore<CurrentSaveData>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Save.ABR.dll", "ST.Save.ApplicationBusinessRules", "CurrentSaveData");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<CurrentSaveData>.NativeClassPtr);
        // The field is looked up by its name, unlike the methods, which are looked up by token.
        // The getter and setter cannot work until this pointer is set.
        NativeFieldInfoPtr_SaveFileName = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CurrentSaveData>.NativeClassPtr, "SaveFileName");
        NativeMethodInfoPtr_SetSaveFile_Public_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CurrentSaveData>.NativeClassPtr, 100663301);
        NativeMethodInfoPtr_GetCurrentSaveFile_Public_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CurrentSaveData>.NativeClassPtr, 100663302);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CurrentSaveData>.NativeClassPtr, 100663303);
    }
}
