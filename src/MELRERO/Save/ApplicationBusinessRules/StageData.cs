/*
 * Wraps a native IL2CPP object of the managed type StageData so C# code can read and write its
 * four fields directly in native memory. The static constructor runs first: it finds and
 * initializes the native class, then looks up the field handles by name and the constructor by
 * token. Each accessor adds the field's offset to the object's base pointer. Reference fields
 * return null for a zero pointer and are set through a GC write barrier, while value fields are
 * read and written in place.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;

namespace MELRERO.Save.ApplicationBusinessRules;

public class StageData : Il2CppSystem.Object
{
	/// <summary>
	/// These handles are resolved once in the static constructor and used on every access to get
	/// the field's byte offset.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr_SceneNames;

	private static readonly IntPtr NativeFieldInfoPtr_UsePlayer;

	private static readonly IntPtr NativeFieldInfoPtr_PlayerPrefab;

	private static readonly IntPtr NativeFieldInfoPtr_Position;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	public unsafe Il2CppStringArray SceneNames
	{
		get
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_SceneNames);
			// The field holds a reference, so the slot contains a native object pointer, and zero
			// means the field is null.
			IntPtr intPtr2 = *(IntPtr*)intPtr;
			if (intPtr2 != IntPtr.Zero)
			{
				return new Il2CppStringArray(intPtr2);
			}
			return null;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Writing through the GC write barrier lets the native collector track the new
			// reference.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_SceneNames), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe bool UsePlayer
	{
		get
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_UsePlayer);
			// The bool is stored as one byte, so any nonzero value reads as true, and the setter
			// writes only 1 or 0.
			return *(byte*)intPtr != 0;
		}
		set
		{
			*(byte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_UsePlayer)) = (value ? ((byte)1) : ((byte)0));
		}
	}

	public unsafe GameObject PlayerPrefab
	{
		get
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_PlayerPrefab);
			IntPtr intPtr2 = *(IntPtr*)intPtr;
			if (intPtr2 != IntPtr.Zero)
			{
				// Each read creates a new wrapper around the same native object.
				return new GameObject(intPtr2);
			}
			return null;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_PlayerPrefab), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe Vector3 Position
	{
		get
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Position);
			// The Vector3 is copied out by value, so changing the returned struct leaves the field
			// unchanged.
			return *(Vector3*)intPtr;
		}
		set
		{
			*(Vector3*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Position)) = value;
		}
	}

	[CallerCount(1864)]
	[CachedScanResults(RefRangeStart = 725, RefRangeEnd = 2589, XrefRangeStart = 725, XrefRangeEnd = 2589, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe StageData()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<StageData>.NativeClassPtr))
	{
		// exc receives any native exception thrown by the invoke, and RaiseExceptionIfNecessary
		// rethrows it as a managed exception.
		IntPtr exc = IntPtr.Zero;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	static StageData()
	{
		// The class must be found and initialized before its fields and method can be looked up.
		Il2CppClassPointerStore<StageData>.NativeClassPtr = IL2CPP.GetIl2CppClass("MELRERO.Save.ABR.dll", "MELRERO.Save.ApplicationBusinessRules", "StageData");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<StageData>.NativeClassPtr);
		NativeFieldInfoPtr_SceneNames = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StageData>.NativeClassPtr, "SceneNames");
		NativeFieldInfoPtr_UsePlayer = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StageData>.NativeClassPtr, "UsePlayer");
		NativeFieldInfoPtr_PlayerPrefab = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StageData>.NativeClassPtr, "PlayerPrefab");
		NativeFieldInfoPtr_Position = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StageData>.NativeClassPtr, "Position");
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StageData>.NativeClassPtr, 100663316);
	}

	/// <summary>
	/// Wraps an existing native object without running its constructor; the parameterless
	/// constructor chains here with a freshly allocated object.
	/// </summary>
	public StageData(IntPtr pointer)
		: base(pointer)
	{
	}
}
