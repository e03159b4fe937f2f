/*
 * Exposes a native object's Id property as a read-only managed property. The getter resolves the
 * override of the native getter on the object's runtime class and invokes it with no arguments. It
 * rethrows any native exception and converts the returned native string to a managed one.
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
	public class IUniqueId : Il2CppObjectBase
	{
		private static readonly IntPtr NativeMethodInfoPtr_get_Id_Public_Abstract_Virtual_New_get_String_0;

		/// <summary>
		/// Reading Id calls into the native runtime every time; the value is not cached in this
		/// wrapper.
		/// </summary>
		public unsafe virtual string Id
		{
			[CallerCount(0)]
			get
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IntPtr exc = default(IntPtr);
				IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), IUniqueId.NativeMethodInfoPtr_get_Id_Public_Abstract_Virtual_New_get_String_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
				Il2CppException.RaiseExceptionIfNecessary(exc);
				return IL2CPP.Il2CppStringToManaged(intPtr2);
			}
		}

		static IUniqueId()
		{
			Il2CppClassPointerStore<IUniqueId>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Save.ABR.dll", "ST.Save.ApplicationBusinessRules", "IUniqueId");
			IUniqueId.NativeMethodInfoPtr_get_Id_Public_Abstract_Virtual_New_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IUniqueId>.NativeClassPtr, 100663313);
		}

		public IUniqueId(IntPtr pointer) : base(pointer)
		{
		}
	}
}
