/*
 * Wraps a native object with BeginSave and EndSave calls, each taking a save file path. Both
 * methods share one pattern: check the wrapper has a native object, then convert the path to a
 * native string in a one-slot stack array. They then resolve the override on the object's runtime
 * class from a handle the static constructor stored, invoke it and rethrow any native exception.
 * Nothing in these wrappers makes BeginSave come before EndSave or requires both to get the same
 * path.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace ST.Save.ApplicationBusinessRules
{
	public class ISaveScope : Il2CppObjectBase
	{
		private static readonly IntPtr NativeMethodInfoPtr_BeginSave_Public_Abstract_Virtual_New_Void_String_0;

		private static readonly IntPtr NativeMethodInfoPtr_EndSave_Public_Abstract_Virtual_New_Void_String_0;

		[CallerCount(0)]
		public unsafe virtual void BeginSave(string saveFilePath)
		{
			// Fails before any marshalling if this wrapper holds no native object.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			IntPtr* ptr = stackalloc IntPtr[1];
			*ptr = IL2CPP.ManagedStringToIl2Cpp(saveFilePath);
			IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), ISaveScope.NativeMethodInfoPtr_BeginSave_Public_Abstract_Virtual_New_Void_String_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		[CallerCount(0)]
		public unsafe virtual void EndSave(string saveFilePath)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			IntPtr* ptr = stackalloc IntPtr[1];
			*ptr = IL2CPP.ManagedStringToIl2Cpp(saveFilePath);
			IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), ISaveScope.NativeMethodInfoPtr_EndSave_Public_Abstract_Virtual_New_Void_String_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		static ISaveScope()
		{
			// The class lookup must come first, since both method handles are found by token
			// within that class.
			Il2CppClassPointerStore<ISaveScope>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Save.ABR.dll", "ST.Save.ApplicationBusinessRules", "ISaveScope");
			ISaveScope.NativeMethodInfoPtr_BeginSave_Public_Abstract_Virtual_New_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ISaveScope>.NativeClassPtr, 100663308);
			ISaveScope.NativeMethodInfoPtr_EndSave_Public_Abstract_Virtual_New_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ISaveScope>.NativeClassPtr, 100663309);
		}

		public ISaveScope(IntPtr pointer) : base(pointer)
		{
		}
	}
}
