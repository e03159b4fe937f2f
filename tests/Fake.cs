/*
 * Defines an injected IL2CPP type that stands in for the game's save and load interfaces. It
 * records each interface call it receives as a string in Calls, or throws when Fail is set. The
 * static constructor registers the class with the runtime before any instance exists. The
 * Il2CppImplements list lets native interface proxies wrapped around an instance's Pointer
 * dispatch into these managed methods. Some fields act as outputs that tests read back, such as
 * SavedSlot and Shown, and others such as AnyLoadData and Name are set to steer results.
 */
using System;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.Injection;
using Il2CppSystem.Collections.Generic;
using ST.Save.ApplicationBusinessRules;
using ST.Save.ApplicationBusinessRules.GatewayInterface;
using ST.Save.ApplicationBusinessRules.PresenterInterface;
using ST.Save.FrameWorks_Drivers;
using Log = System.Collections.Generic.List<string>;

namespace Tests;

/// <summary>
/// An object that a caller hands in: it implements the game's interfaces and logs each call it
/// gets, or throws Fail when that is set.
/// </summary>
[Il2CppImplements(typeof(IStageDataCache), typeof(IPermanentStageData), typeof(ILoadMenuDataRepository),
    typeof(ILoadDataRepository), typeof(IStageDataStorage), typeof(IGameTimeSaver), typeof(ISaveFileAssistant),
    typeof(ISaveMenuData), typeof(ISaveScope), typeof(IStageId), typeof(ISaveDataInitializer),
    typeof(ILoadMenuPresenter), typeof(ISceneLoader))]
public class Fake : Il2CppSystem.Object
{
    public Log Calls = new();
    public string Name = "";
    public string Fail;
    public bool AnyLoadData;
    public LoadSlotData SavedSlot;
    public List<LoadSlotData> Shown;

    /// <summary>
    /// Registering here, before any instance is built, lets the native side find the listed
    /// interface implementations.
    /// </summary>
    static Fake() => ClassInjector.RegisterTypeInIl2Cpp<Fake>();

    /// <summary>
    /// Allocates a new native object and binds it to this managed instance, so Pointer is valid
    /// afterwards.
    /// </summary>
    public Fake() : base(ClassInjector.DerivedConstructorPointer<Fake>()) => ClassInjector.DerivedConstructorBody(this);

    /// <summary>
    /// Wraps an existing native object without allocating one.
    /// </summary>
    public Fake(IntPtr pointer) : base(pointer) { }

    /// <summary>
    /// The check comes before the Add, so a failing call leaves Calls unchanged; every entry is
    /// prefixed with Name, which may be empty.
    /// </summary>
    private void Log(string call)
    {
        if (Fail != null)
            throw new InvalidOperationException(Fail);
        Calls.Add(Name + call);
    }

    public void Update(string saveFilePath) => Log($"Update {saveFilePath}");
    public void Delete(string saveFilePath, string stageId) => Log($"Delete {saveFilePath} {stageId}");
    public void LoadAll(string saveFilePath) => Log($"LoadAll {saveFilePath}");
    public void Initialize(string saveFilePath) => Log($"Initialize {saveFilePath}");
    public void Save(string saveFilePath) => Log($"Save {saveFilePath}");
    public void BeginSave(string saveFilePath) => Log($"BeginSave {saveFilePath}");
    public void EndSave(string saveFilePath) => Log($"EndSave {saveFilePath}");
    public void Hide() => Log("Hide");

    public bool ExistsAnyLoadData()
    {
        Log("ExistsAnyLoadData");
        return AnyLoadData;
    }

    /// <summary>
    /// Does not log, so the result follows the count so far; with five entries it returns
    /// "save6.sav".
    /// </summary>
    public string GetUnusedSaveName() => $"save{Calls.Count + 1}.sav";

    public string GetCurrentId() => Name + "stage";

    public void SaveMenuData(string fileName, LoadSlotData loadSlotData)
    {
        Log($"SaveMenuData {fileName}");
        // Stored only after Log succeeds; a null argument stores null.
        SavedSlot = loadSlotData;
    }

    public void Show(IEnumerable<LoadSlotData> loadMenuData)
    {
        Log("Show");
        // Reinterprets the received object's pointer as a List, so Shown refers to the same native
        // collection rather than a copy.
        Shown = new List<LoadSlotData>(loadMenuData.Pointer);
    }
}
