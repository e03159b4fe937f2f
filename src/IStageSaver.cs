/*
 * Binds the wrapper type to its native class in ST.Save.ABR.dll and looks up two method handles by
 * metadata token, storing them in static fields when the type is first used. The constructor only
 * wraps an existing native pointer.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace ST.Save.ApplicationBusinessRules
{
	public class IStageSaver : Il2CppObjectBase
	{
		private static readonly IntPtr NativeMethodInfoPtr_Save_Public_Abstract_Virtual_New_Void_Boolean_0;

		private static readonly IntPtr NativeMethodInfoPtr_Load_Public_Abstract_Virtual_New_Boolean_Boolean_0;

		/// <summary>
		/// Runs once, before the first use of the type, so the handles are set before any code
		/// reads them.
		/// </summary>
		static IStageSaver()
		{
			Il2CppClassPointerStore<IStageSaver>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Save.ABR.dll", "ST.Save.ApplicationBusinessRules", "IStageSaver");
			IStageSaver.NativeMethodInfoPtr_Save_Public_Abstract_Virtual_New_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IStageSaver>.NativeClassPtr, 100663311);
			IStageSaver.NativeMethodInfoPtr_Load_Public_Abstract_Virtual_New_Boolean_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IStageSaver>.NativeClassPtr, 100663312);
		}

		public IStageSaver(IntPtr pointer) : base(pointer)
		{
		}
	}
}
