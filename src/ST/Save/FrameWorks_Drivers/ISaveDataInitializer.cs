/*
 * Wraps a native object whose Initialize call takes a save file path. Its class lives in the
 * FrameWorks_Drivers namespace of the same assembly as the other save types. The static
 * constructor binds the class and the method handle, and the call converts the path, dispatches to
 * the runtime class's override and checks for a native exception.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace ST.Save.FrameWorks_Drivers
{
	public class ISaveDataInitializer : Il2CppObjectBase
	{
		private static readonly IntPtr NativeMethodInfoPtr_Initialize_Public_Abstract_Virtual_New_Void_String_0;

		[CallerCount(0)]
		public unsafe virtual void Initialize(string saveFilePath)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			// One stack slot holds the converted path, the only argument; the array lives only for
			// the duration of this call.
			IntPtr* ptr = stackalloc IntPtr[1];
			*ptr = IL2CPP.ManagedStringToIl2Cpp(saveFilePath);
			IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), ISaveDataInitializer.NativeMethodInfoPtr_Initialize_Public_Abstract_Virtual_New_Void_String_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exc);
			// A native exception is written into exc and rethrown here as a managed exception.
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		static ISaveDataInitializer()
		{
			Il2CppClassPointerStore<ISaveDataInitializer>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Save.ABR.dll", "ST.Save.FrameWorks_Drivers", "ISaveDataInitializer");
			ISaveDataInitializer.NativeMethodInfoPtr_Initialize_Public_Abstract_Virtual_New_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ISaveDataInitializer>.NativeClassPtr, 100663297);
		}

		public ISaveDataInitializer(IntPtr pointer) : base(pointer)
		{
		}
	}
}
