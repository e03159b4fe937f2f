/*
 * Wraps a native object whose SaveMenuData call takes a file name and a LoadSlotData object. The
 * file name is converted to a native string and the LoadSlotData wrapper is unwrapped to its
 * native pointer. Both go into a two-slot argument array in parameter order before the virtual
 * call, and a native exception is rethrown as a managed one.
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
	public class ISaveMenuData : Il2CppObjectBase
	{
		private static readonly IntPtr NativeMethodInfoPtr_SaveMenuData_Public_Abstract_Virtual_New_Void_String_LoadSlotData_0;

		[CallerCount(0)]
		public unsafe virtual void SaveMenuData(string fileName, LoadSlotData loadSlotData)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			IntPtr* ptr = stackalloc IntPtr[2];
			ptr[0] = IL2CPP.ManagedStringToIl2Cpp(fileName);
			// Il2CppObjectBaseToPtr is used rather than the NotNull form, so a null loadSlotData
			// is passed on as a null pointer instead of failing here.
			ptr[1] = IL2CPP.Il2CppObjectBaseToPtr(loadSlotData);
			IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), ISaveMenuData.NativeMethodInfoPtr_SaveMenuData_Public_Abstract_Virtual_New_Void_String_LoadSlotData_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		static ISaveMenuData()
		{
			Il2CppClassPointerStore<ISaveMenuData>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Save.ABR.dll", "ST.Save.ApplicationBusinessRules", "ISaveMenuData");
			ISaveMenuData.NativeMethodInfoPtr_SaveMenuData_Public_Abstract_Virtual_New_Void_String_LoadSlotData_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ISaveMenuData>.NativeClassPtr, 100663307);
		}

		public ISaveMenuData(IntPtr pointer) : base(pointer)
		{
		}
	}
}
