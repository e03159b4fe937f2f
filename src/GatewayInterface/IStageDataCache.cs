/*
 * Exposes a native stage-data cache to managed code through Update, Delete and LoadAll operations
 * keyed by a save file path. Each wrapper checks the wrapped pointer, packs its string arguments
 * into a stack array, and invokes the method resolved on the object's real class. It then turns
 * any reported native exception into a managed one.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace ST.Save.ApplicationBusinessRules.GatewayInterface;

public class IStageDataCache : Il2CppObjectBase
{
	private static readonly nint NativeMethodInfoPtr_Update_Public_Abstract_Virtual_New_Void_String_0;

	private static readonly nint NativeMethodInfoPtr_Delete_Public_Abstract_Virtual_New_Void_String_String_0;

	private static readonly nint NativeMethodInfoPtr_LoadAll_Public_Abstract_Virtual_New_Void_String_0;

	/// <summary>
	/// Runs once before the type is first used. It stores the class pointer first, because the
	/// handle lookups below read it and would fail without it.
	/// </summary>
	static IStageDataCache()
	{
		Il2CppClassPointerStore<IStageDataCache>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Save.ABR.dll", "ST.Save.ApplicationBusinessRules.GatewayInterface", "IStageDataCache");
		NativeMethodInfoPtr_Update_Public_Abstract_Virtual_New_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IStageDataCache>.NativeClassPtr, 100663342);
		NativeMethodInfoPtr_Delete_Public_Abstract_Virtual_New_Void_String_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IStageDataCache>.NativeClassPtr, 100663343);
		NativeMethodInfoPtr_LoadAll_Public_Abstract_Virtual_New_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IStageDataCache>.NativeClassPtr, 100663344);
	}

	[CallerCount(0)]
	public virtual unsafe void Update(string saveFilePath)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint exc = default(nint);
		nint* ptr = stackalloc nint[1];
		*ptr = IL2CPP.ManagedStringToIl2Cpp(saveFilePath);
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Update_Public_Abstract_Virtual_New_Void_String_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Passes two strings, so the argument array has two slots whose order must match the native
	/// parameter order: save path first, then stage ID.
	/// </summary>
	[CallerCount(0)]
	public virtual unsafe void Delete(string saveFilePath, string stageId)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint exc = default(nint);
		nint* ptr = stackalloc nint[2];
		*ptr = IL2CPP.ManagedStringToIl2Cpp(saveFilePath);
		ptr[1] = IL2CPP.ManagedStringToIl2Cpp(stageId);
		// Nothing is returned, so the invoke result is ignored and only exc is checked.
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Delete_Public_Abstract_Virtual_New_Void_String_String_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exc);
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

	/// <summary>
	/// Wraps an existing native object pointer without creating a native object.
	/// </summary>
	public IStageDataCache(nint pointer)
		: base(pointer)
	{
	}
}
