/*
 * Gives managed code a handle to a native stage-data storage object, resolving its native class
 * and the Load and Save method handles by metadata token when the type is first used.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace ST.Save.ApplicationBusinessRules.GatewayInterface;

public class IStageDataStorage : Il2CppObjectBase
{
	private static readonly nint NativeMethodInfoPtr_Load_Public_Abstract_Virtual_New_Boolean_String_Boolean_String_0;

	private static readonly nint NativeMethodInfoPtr_Save_Public_Abstract_Virtual_New_Void_String_Boolean_String_0;

	static IStageDataStorage()
	{
		Il2CppClassPointerStore<IStageDataStorage>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Save.ABR.dll", "ST.Save.ApplicationBusinessRules.GatewayInterface", "IStageDataStorage");
		NativeMethodInfoPtr_Load_Public_Abstract_Virtual_New_Boolean_String_Boolean_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IStageDataStorage>.NativeClassPtr, 100663345);
		NativeMethodInfoPtr_Save_Public_Abstract_Virtual_New_Void_String_Boolean_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IStageDataStorage>.NativeClassPtr, 100663346);
	}

	/// <summary>
	/// Wraps an existing native object pointer, so the managed side holds the pointer and calls go
	/// to the native object.
	/// </summary>
	public IStageDataStorage(nint pointer)
		: base(pointer)
	{
	}
}
