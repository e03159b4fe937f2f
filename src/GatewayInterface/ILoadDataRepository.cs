/*
 * Wraps a native IL2CPP save-loading object so managed code can hold it, resolving its native
 * class and its TryLoad method handle once, when the type is first used.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace ST.Save.ApplicationBusinessRules.GatewayInterface;

public class ILoadDataRepository : Il2CppObjectBase
{
	private static readonly nint NativeMethodInfoPtr_TryLoad_Public_Abstract_Virtual_New_Boolean_String_byref_Guid_0;

	static ILoadDataRepository()
	{
		Il2CppClassPointerStore<ILoadDataRepository>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Save.ABR.dll", "ST.Save.ApplicationBusinessRules.GatewayInterface", "ILoadDataRepository");
		NativeMethodInfoPtr_TryLoad_Public_Abstract_Virtual_New_Boolean_String_byref_Guid_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ILoadDataRepository>.NativeClassPtr, 100663335);
	}

	/// <summary>
	/// Wraps an existing native object pointer and allocates nothing on the native side.
	/// </summary>
	public ILoadDataRepository(nint pointer)
		: base(pointer)
	{
	}
}
