/*
 * Wraps a native IL2CPP object so managed code can call its Initialize and Save methods, each
 * taking a save file path. The static constructor resolves the native class by assembly, namespace
 * and type name. It then looks up both method handles by metadata token and stores them in static
 * fields that every call reads. Each call resolves the override on the object's runtime class,
 * passes the path as a native string and rethrows any native exception as a managed one.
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
	public class IGameTimeSaver : Il2CppObjectBase
	{
		private static readonly IntPtr NativeMethodInfoPtr_Initialize_Public_Abstract_Virtual_New_Void_String_0;

		private static readonly IntPtr NativeMethodInfoPtr_Save_Public_Abstract_Virtual_New_Void_String_0;

		[CallerCount(0)]
		public unsafe virtual void Initialize(string saveFilePath)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			IntPtr* ptr = stackalloc IntPtr[1];
			*ptr = IL2CPP.ManagedStringToIl2Cpp(saveFilePath);
			// Looking the method up on the object's own class dispatches to the implementation of
			// the abstract method. The single argument slot holds the converted path.
			IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), IGameTimeSaver.NativeMethodInfoPtr_Initialize_Public_Abstract_Virtual_New_Void_String_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		[CallerCount(0)]
		public unsafe virtual void Save(string saveFilePath)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			IntPtr* ptr = stackalloc IntPtr[1];
			*ptr = IL2CPP.ManagedStringToIl2Cpp(saveFilePath);
			IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), IGameTimeSaver.NativeMethodInfoPtr_Save_Public_Abstract_Virtual_New_Void_String_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		static IGameTimeSaver()
		{
			Il2CppClassPointerStore<IGameTimeSaver>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Save.ABR.dll", "ST.Save.ApplicationBusinessRules", "IGameTimeSaver");
			IGameTimeSaver.NativeMethodInfoPtr_Initialize_Public_Abstract_Virtual_New_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IGameTimeSaver>.NativeClassPtr, 100663304);
			IGameTimeSaver.NativeMethodInfoPtr_Save_Public_Abstract_Virtual_New_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IGameTimeSaver>.NativeClassPtr, 100663305);
		}

		/// <summary>
		/// Wraps an existing native object pointer; no native object is created here.
		/// </summary>
		public IGameTimeSaver(IntPtr pointer) : base(pointer)
		{
		}
	}
}
