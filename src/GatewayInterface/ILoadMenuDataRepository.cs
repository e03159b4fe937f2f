/*
 * Lets managed code ask a native menu-data repository whether any load data exists. The static
 * constructor resolves the native class and two method handles by metadata token.
 * ExistsAnyLoadData dispatches through the object's actual native class and turns the boxed result
 * back into a managed bool.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace ST.Save.ApplicationBusinessRules.GatewayInterface;

public class ILoadMenuDataRepository : Il2CppObjectBase
{
	private static readonly nint NativeMethodInfoPtr_TryLoadAllMenuData_Public_Abstract_Virtual_New_Boolean_byref_IEnumerable_1_LoadSlotData_0;

	private static readonly nint NativeMethodInfoPtr_ExistsAnyLoadData_Public_Abstract_Virtual_New_Boolean_0;

	static ILoadMenuDataRepository()
	{
		Il2CppClassPointerStore<ILoadMenuDataRepository>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Save.ABR.dll", "ST.Save.ApplicationBusinessRules.GatewayInterface", "ILoadMenuDataRepository");
		NativeMethodInfoPtr_TryLoadAllMenuData_Public_Abstract_Virtual_New_Boolean_byref_IEnumerable_1_LoadSlotData_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ILoadMenuDataRepository>.NativeClassPtr, 100663336);
		NativeMethodInfoPtr_ExistsAnyLoadData_Public_Abstract_Virtual_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ILoadMenuDataRepository>.NativeClassPtr, 100663337);
	}

	[CallerCount(0)]
	public virtual unsafe bool ExistsAnyLoadData()
	{
		// Checks that the wrapper holds a native object before anything is invoked.
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint exc = default(nint);
		// Resolving the method on the object picks the override of its real native class, and null
		// is passed because the method takes no arguments.
		nint intPtr2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_ExistsAnyLoadData_Public_Abstract_Virtual_New_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// The invoke returns a boxed value, which is unboxed here and read as a bool.
		return *(bool*)IL2CPP.il2cpp_object_unbox(intPtr2);
	}

	public ILoadMenuDataRepository(nint pointer)
		: base(pointer)
	{
	}
}
