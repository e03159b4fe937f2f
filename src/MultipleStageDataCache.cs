/*
 * Wraps a native IL2CPP object that holds a list of stage data caches, and forwards construction,
 * Update, Delete and LoadAll to the native runtime. The static constructor resolves the class, the
 * field and the method handles once, and every other member depends on them. The property reads
 * the raw field slot and wraps it; a write goes through the garbage collector's write barrier.
 * Each method puts its arguments into a stack-allocated pointer array, invokes the native method
 * on this object, then turns any native exception into a managed throw.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppSystem.Collections.Generic;
using ST.Save.ApplicationBusinessRules.GatewayInterface;

namespace ST.Save.ApplicationBusinessRules;

public class MultipleStageDataCache : Il2CppSystem.Object
{
	public unsafe List<IStageDataCache> _stageDataCaches
	{
		get
		{
			// Adds the field offset from the runtime to this object's native address to get the
			// slot that holds the list pointer.
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__stageDataCaches);
			nint intPtr3 = *(nint*)intPtr;
			List<IStageDataCache> result;
			// A zero slot means the native field is unset, so the getter returns null instead of a
			// wrapper around a null pointer.
			if (intPtr3 == 0)
			{
				result = null;
			}
			else
			{
				// Builds a managed wrapper around the native pointer read from the slot.
				result = new List<IStageDataCache>(intPtr3);
			}
			return result;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Writes through the write barrier rather than storing into the slot directly, so the
			// garbage collector sees the new reference; the value uses Il2CppObjectBaseToPtr, not
			// the NotNull form that is used for this.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__stageDataCaches), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Set once by the static constructor; the getter and setter both add its offset to the object
	/// address.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr__stageDataCaches;

	/// <summary>
	/// Method handles set once by the static constructor and passed to il2cpp_runtime_invoke by the
	/// matching member.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_List_1_IStageDataCache_0;

	private static readonly IntPtr NativeMethodInfoPtr_Update_Public_Virtual_Final_New_Void_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_Delete_Public_Virtual_Final_New_Void_String_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_LoadAll_Public_Virtual_Final_New_Void_String_0;

	/// <summary>
	/// The chained constructor first allocates a fresh native object of this class and wraps it,
	/// and then the native constructor runs on it with the list.
	/// </summary>
	[CallerCount(152)]
	[CachedScanResults(RefRangeStart = 37580, RefRangeEnd = 37732, XrefRangeStart = 37580, XrefRangeEnd = 37732, MetadataInitTokenRva = 0u, MetadataInitFlagRva = 0u)]
	public unsafe MultipleStageDataCache(List<IStageDataCache> stageDataCaches)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<MultipleStageDataCache>.NativeClassPtr))
	{
		// Receives any exception raised natively; RaiseExceptionIfNecessary after the call
		// rethrows it on the managed side.
		IntPtr exc = default(IntPtr);
		// One slot, because the native constructor takes only the list pointer.
		void** intPtr = stackalloc void*[1];
		*intPtr = (void*)IL2CPP.Il2CppObjectBaseToPtr(stageDataCaches);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_List_1_IStageDataCache_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), intPtr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 905085, XrefRangeEnd = 905105, MetadataInitTokenRva = 0u, MetadataInitFlagRva = 0u)]
	public virtual unsafe void Update(string saveFilePath)
	{
		// Runs first, so a wrapper with no native object fails before the path string is
		// converted.
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		void** intPtr = stackalloc void*[1];
		*intPtr = (void*)IL2CPP.ManagedStringToIl2Cpp(saveFilePath);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Update_Public_Virtual_Final_New_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), intPtr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 905105, XrefRangeEnd = 905125, MetadataInitTokenRva = 0u, MetadataInitFlagRva = 0u)]
	public virtual unsafe void Delete(string saveFilePath, string stageId)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		// Two slots in the native parameter order: the save file path first, then the stage id.
		void** intPtr = stackalloc void*[2];
		*intPtr = (void*)IL2CPP.ManagedStringToIl2Cpp(saveFilePath);
		intPtr[1] = (void*)IL2CPP.ManagedStringToIl2Cpp(stageId);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Delete_Public_Virtual_Final_New_Void_String_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), intPtr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 905125, XrefRangeEnd = 905145, MetadataInitTokenRva = 0u, MetadataInitFlagRva = 0u)]
	public virtual unsafe void LoadAll(string saveFilePath)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		void** intPtr = stackalloc void*[1];
		*intPtr = (void*)IL2CPP.ManagedStringToIl2Cpp(saveFilePath);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_LoadAll_Public_Virtual_Final_New_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), intPtr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// The class pointer must be resolved and initialised before the field and method lookups,
	/// since each of them takes that class pointer.
	/// </summary>
	static MultipleStageDataCache()
	{
		Il2CppClassPointerStore<MultipleStageDataCache>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Save.ABR.dll", "ST.Save.ApplicationBusinessRules", "MultipleStageDataCache");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<MultipleStageDataCache>.NativeClassPtr);
		NativeFieldInfoPtr__stageDataCaches = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MultipleStageDataCache>.NativeClassPtr, "_stageDataCaches");
		NativeMethodInfoPtr__ctor_Public_Void_List_1_IStageDataCache_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MultipleStageDataCache>.NativeClassPtr, 100663321u);
		NativeMethodInfoPtr_Update_Public_Virtual_Final_New_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MultipleStageDataCache>.NativeClassPtr, 100663322u);
		NativeMethodInfoPtr_Delete_Public_Virtual_Final_New_Void_String_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MultipleStageDataCache>.NativeClassPtr, 100663323u);
		NativeMethodInfoPtr_LoadAll_Public_Virtual_Final_New_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MultipleStageDataCache>.NativeClassPtr, 100663324u);
	}

	/// <summary>
	/// Wraps an existing native object at the given address; the public constructor chains here
	/// with a newly allocated one.
	/// </summary>
	public MultipleStageDataCache(IntPtr pointer)
		: base(pointer)
	{
	}
}
