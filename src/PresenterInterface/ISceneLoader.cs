/*
 * Wraps a native scene loader type by pointer; its static constructor resolves the class and the
 * handle of the LoadScene method named by the field.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace ST.Save.ApplicationBusinessRules.PresenterInterface;

public class ISceneLoader : Il2CppObjectBase
{
	private static readonly IntPtr NativeMethodInfoPtr_LoadScene_Public_Abstract_Virtual_New_Void_Guid_0;

	static ISceneLoader()
	{
		Il2CppClassPointerStore<ISceneLoader>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Save.ABR.dll", "ST.Save.ApplicationBusinessRules.PresenterInterface", "ISceneLoader");
		NativeMethodInfoPtr_LoadScene_Public_Abstract_Virtual_New_Void_Guid_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ISceneLoader>.NativeClassPtr, 100663334u);
	}

	/// <summary>
	/// Wraps an existing native object at the given address.
	/// </summary>
	public ISceneLoader(IntPtr pointer)
		: base(pointer)
	{
	}
}
