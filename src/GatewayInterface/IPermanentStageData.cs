/*
 * Exposes a native stage-data store to managed code, so callers can run its Update and LoadAll
 * operations for a given save file path. The static constructor looks up the native class and four
 * method handles by metadata token. Both wrappers then follow the same sequence: check the wrapped
 * pointer, marshal the path into a one-slot argument array, invoke the method resolved on the
 * object's own class, and rethrow any native exception.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace ST.Save.ApplicationBusinessRules.GatewayInterface;

public class IPermanentStageData : Il2CppObjectBase
{
	private static readonly nint NativeMethodInfoPtr_Load_Public_Abstract_Virtual_New_Boolean_String_Boolean_0;

	private static readonly nint NativeMethodInfoPtr_Save_Public_Abstract_Virtual_New_Void_String_Boolean_0;

	private static readonly nint NativeMethodInfoPtr_Update_Public_Abstract_Virtual_New_Void_String_0;

	private static readonly nint NativeMethodInfoPtr_LoadAll_Public_Abstract_Virtual_New_Void_String_0;

	static IPermanentStageData()
	{
		Il2CppClassPointerStore<IPermanentStageData>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Save.ABR.dll", "ST.Save.ApplicationBusinessRules.GatewayInterface", "IPermanentStageData");
		NativeMethodInfoPtr_Load_Public_Abstract_Virtual_New_Boolean_String_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IPermanentStageData>.NativeClassPtr, 100663338);
		NativeMethodInfoPtr_Save_Public_Abstract_Virtual_New_Void_String_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IPermanentStageData>.NativeClassPtr, 100663339);
		NativeMethodInfoPtr_Update_Public_Abstract_Virtual_New_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IPermanentStageData>.NativeClassPtr, 100663340);
		NativeMethodInfoPtr_LoadAll_Public_Abstract_Virtual_New_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IPermanentStageData>.NativeClassPtr, 100663341);
	}

	[CallerCount(0)]
	public virtual unsafe void Update(string saveFilePath)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint exc = default(nint);
		// The native invoke takes an array of argument pointers, and its single slot holds the
		// path converted to a native string.
		nint* ptr = stackalloc nint[1];
		*ptr = IL2CPP.ManagedStringToIl2Cpp(saveFilePath);
		// Dispatch goes through the object's actual class, so the implementing type's override
		// runs rather than the abstract slot.
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Update_Public_Abstract_Virtual_New_Void_String_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exc);
		// A native exception comes back through exc instead of unwinding, so it has to be raised
		// here or the caller would never see it.
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[CallerCount(0)]
	public virtual unsafe void LoadAll(string saveFilePath)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint exc = default(nint);
		nint* ptr = stackalloc nint[1];
		*ptr = IL2CPP.ManagedStringToIl2Cpp(saveFilePath);
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_LoadAll_Public_Abstract_Virtual_New_Void_String_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	public IPermanentStageData(nint pointer)
		: base(pointer)
	{
	}
}
