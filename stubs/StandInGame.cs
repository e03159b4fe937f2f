// Stand-in for the game's compiled save code (ST.Save.ABR.dll, MELRERO.Save.ABR.dll), which the
// proxies in src/ bind: each class with its fields, the methods that a wrapper in src/ calls (by
// token and name), and plain bodies for the concrete classes. Interface methods have no body; the
// class of the object that a call reaches implements them.
using System;
using System.Collections.Generic;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppInterop.Runtime;

internal static unsafe class StandInGame
{
    private const string Abr = "ST.Save.ABR.dll|";
    private const string Rules = "ST.Save.ApplicationBusinessRules";
    private const string Gateway = Rules + ".GatewayInterface";

    public static readonly Dictionary<string, Action<NativeClass>> Classes = new()
    {
        [Abr + "ST.Save.FrameWorks_Drivers.ISaveDataInitializer"] = c => c.Method(100663297, "Initialize"),
        [Abr + Rules + ".BaseStageSaver"] = c => c.Method(100663300, ".ctor", Constructor),
        [Abr + Rules + ".CurrentSaveData"] = c => c
            .Field("SaveFileName")
            .Method(100663301, "SetSaveFile", (self, args) => Store(self, "SaveFileName", args[0]))
            .Method(100663302, "GetCurrentSaveFile", (self, args) => NativeRuntime.GetField(self, "SaveFileName"))
            .Method(100663303, ".ctor", Constructor),
        [Abr + Rules + ".IGameTimeSaver"] = c => c.Method(100663304, "Initialize").Method(100663305, "Save"),
        [Abr + Rules + ".ISaveFileAssistant"] = c => c.Method(100663306, "GetUnusedSaveName"),
        [Abr + Rules + ".ISaveMenuData"] = c => c.Method(100663307, "SaveMenuData"),
        [Abr + Rules + ".ISaveScope"] = c => c.Method(100663308, "BeginSave").Method(100663309, "EndSave"),
        [Abr + Rules + ".IStageId"] = c => c.Method(100663310, "GetCurrentId"),
        [Abr + Rules + ".IUniqueId"] = c => c.Method(100663313, "get_Id"),
        ["MELRERO.Save.ABR.dll|MELRERO.Save.ApplicationBusinessRules.StageData"] = c => c
            .Field("SceneNames").Field("UsePlayer").Field("PlayerPrefab").Field("Position")
            .Method(100663316, ".ctor", Constructor),
        [Abr + Rules + ".MultipleStageDataCache"] = c => c
            .Implements("ST.Save.ABR.dll", Gateway, "IStageDataCache")
            .Field("_stageDataCaches")
            .Method(100663321, ".ctor", (self, args) => Store(self, "_stageDataCaches", args[0]))
            .Method(100663322, "Update", (self, args) => EachCache(self, "Update", args))
            .Method(100663323, "Delete", (self, args) => EachCache(self, "Delete", args))
            .Method(100663324, "LoadAll", (self, args) => EachCache(self, "LoadAll", args)),
        [Abr + Rules + ".StageSaver"] = c => c
            .Field("_uniqueId").Field("_storage").Field("_stageHistory")
            .Method(100663325, "Reset", (self, args) =>
            {
                Store(self, "_uniqueId", null);
                Store(self, "_storage", null);
                return Store(self, "_stageHistory", null);
            })
            .Method(100663328, ".ctor", Constructor),
        [Abr + Rules + ".UniqueId"] = c => c
            .Implements("ST.Save.ABR.dll", Rules, "IUniqueId")
            .Field("AllGuids").Field("_uniqueId")
            .Method(100663329, "get_Id", (self, args) => NativeRuntime.GetField(self, "_uniqueId"))
            .Method(100663330, ".ctor", Constructor),
        [Abr + Rules + ".PresenterInterface.ILoadMenuPresenter"] = c => c.Method(100663332, "Show").Method(100663333, "Hide"),
        [Abr + Gateway + ".ILoadMenuDataRepository"] = c => c.Method(100663337, "ExistsAnyLoadData"),
        [Abr + Gateway + ".IPermanentStageData"] = c => c.Method(100663340, "Update").Method(100663341, "LoadAll"),
        [Abr + Gateway + ".IStageDataCache"] = c => c
            .Method(100663342, "Update").Method(100663343, "Delete").Method(100663344, "LoadAll"),
    };

    /// <summary>Constructors only allocate, which il2cpp_object_new has done.</summary>
    private static IntPtr Constructor(IntPtr self, void** args) => IntPtr.Zero;

    private static IntPtr Store(IntPtr self, string field, void* value)
    {
        NativeRuntime.SetField(self, field, (IntPtr)value);
        return IntPtr.Zero;
    }

    /// <summary>
    /// Calls the IStageDataCache method of that name, with the same arguments, on each cache of
    /// _stageDataCaches in list order; an exception from one ends the loop and goes to the caller.
    /// </summary>
    private static IntPtr EachCache(IntPtr self, string name, void** args)
    {
        var method = NativeRuntime.Class("ST.Save.ABR.dll", Gateway, "IStageDataCache").FindMethod(name).Pointer;
        foreach (var cache in NativeRuntime.ListItems(NativeRuntime.GetField(self, "_stageDataCaches")))
            NativeRuntime.Call(IL2CPP.il2cpp_object_get_virtual_method(cache, method), cache, args);
        return IntPtr.Zero;
    }
}
