/*
 * Wraps a native object whose GetCurrentId call returns a string. The static constructor binds the
 * class and method handle once per type. Each call invokes the runtime class's override without
 * arguments, rethrows any native exception and converts the native string result to a managed
 * string.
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
	public class IStageId : Il2CppObjectBase
	{
		private static readonly IntPtr NativeMethodInfoPtr_GetCurrentId_Public_Abstract_Virtual_New_String_0;

		[CallerCount(0)]
		public unsafe virtual string GetCurrentId()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), IStageId.NativeMethodInfoPtr_GetCurrentId_Public_Abstract_Virtual_New_String_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
			// The exception check comes before the conversion, so a failed call never has its
			// return value read.
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return IL2CPP.Il2CppStringToManaged(intPtr2);
		}

		static IStageId()
		{
			Il2CppClassPointerStore<IStageId>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Save.ABR.dll", "ST.Save.ApplicationBusinessRules", "IStageId");
			IStageId.NativeMethodInfoPtr_GetCurrentId_Public_Abstract_Virtual_New_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IStageId>.NativeClassPtr, 100663310);
		}

		public IStageId(IntPtr pointer) : base(pointer)
		{
		}
	}
}
