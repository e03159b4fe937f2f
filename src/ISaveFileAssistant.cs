/*
 * Wraps a native object that supplies a save name through GetUnusedSaveName. The static
 * constructor binds the class and the method handle once. The call then invokes the runtime
 * class's override with no arguments and converts the returned native string to a managed string.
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
	public class ISaveFileAssistant : Il2CppObjectBase
	{
		private static readonly IntPtr NativeMethodInfoPtr_GetUnusedSaveName_Public_Abstract_Virtual_New_String_0;

		[CallerCount(0)]
		public unsafe virtual string GetUnusedSaveName()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			// Passing null for the argument array fits a method with no parameters; the return
			// value is the raw native string pointer.
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), ISaveFileAssistant.NativeMethodInfoPtr_GetUnusedSaveName_Public_Abstract_Virtual_New_String_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return IL2CPP.Il2CppStringToManaged(intPtr2);
		}

		static ISaveFileAssistant()
		{
			Il2CppClassPointerStore<ISaveFileAssistant>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Save.ABR.dll", "ST.Save.ApplicationBusinessRules", "ISaveFileAssistant");
			ISaveFileAssistant.NativeMethodInfoPtr_GetUnusedSaveName_Public_Abstract_Virtual_New_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ISaveFileAssistant>.NativeClassPtr, 100663306);
		}

		public ISaveFileAssistant(IntPtr pointer) : base(pointer)
		{
		}
	}
}
