using System;
using Il2CppInterop.Runtime;

namespace ST.Save.ApplicationBusinessRules;

/// <summary>
/// Managed view of a native LoadSlotData object, the data of one slot of the load menu.
/// </summary>
public class LoadSlotData : Il2CppSystem.Object
{
    public LoadSlotData(IntPtr pointer)
        : base(pointer)
    {
    }

    static LoadSlotData()
    {
        Il2CppClassPointerStore<LoadSlotData>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Save.ABR.dll", "ST.Save.ApplicationBusinessRules", "LoadSlotData");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<LoadSlotData>.NativeClassPtr);
    }
}
