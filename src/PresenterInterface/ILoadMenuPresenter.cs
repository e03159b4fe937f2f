/*
 * Wraps a native load menu presenter type: Show passes a sequence of load slot data, and Hide
 * takes no arguments. Both calls resolve the method against the object's actual runtime class
 * through il2cpp_object_get_virtual_method, so the implementation of that class runs. The static
 * constructor resolves the class and both method handles, which Show and Hide need.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppSystem.Collections.Generic;

namespace ST.Save.ApplicationBusinessRules.PresenterInterface;

public class ILoadMenuPresenter : Il2CppObjectBase
{
	private static readonly IntPtr NativeMethodInfoPtr_Show_Public_Abstract_Virtual_New_Void_IEnumerable_1_LoadSlotData_0;

	private static readonly IntPtr NativeMethodInfoPtr_Hide_Public_Abstract_Virtual_New_Void_0;

	[CallerCount(0)]
	public virtual unsafe void Show(IEnumerable<LoadSlotData> loadMenuData)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		void** intPtr = stackalloc void*[1];
		*intPtr = (void*)IL2CPP.Il2CppObjectBaseToPtr(loadMenuData);
		// The stored handle names the abstract declaration, so it is resolved against this
		// object's class before the invoke.
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Show_Public_Abstract_Virtual_New_Void_IEnumerable_1_LoadSlotData_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), intPtr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[CallerCount(0)]
	public virtual unsafe void Hide()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		// Hide has no parameters, so null is passed as the argument array.
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Hide_Public_Abstract_Virtual_New_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	static ILoadMenuPresenter()
	{
		Il2CppClassPointerStore<ILoadMenuPresenter>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Save.ABR.dll", "ST.Save.ApplicationBusinessRules.PresenterInterface", "ILoadMenuPresenter");
		NativeMethodInfoPtr_Show_Public_Abstract_Virtual_New_Void_IEnumerable_1_LoadSlotData_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ILoadMenuPresenter>.NativeClassPtr, 100663332u);
		NativeMethodInfoPtr_Hide_Public_Abstract_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ILoadMenuPresenter>.NativeClassPtr, 100663333u);
	}

	public ILoadMenuPresenter(IntPtr pointer)
		: base(pointer)
	{
	}
}
