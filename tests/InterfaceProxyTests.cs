/*
 * Tests that interface proxies built over a Fake's Pointer reach its managed methods, passing
 * arguments, return values and references both ways. They also check that LoadInteractor keeps the
 * proxies it is given in fields that can be read and reassigned, and that an exception thrown
 * inside the Fake reaches the caller as Il2CppException with the same message. Each test builds
 * its own Fakes and checks the order of the strings in Calls.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppSystem.Collections.Generic;
using ST.Save.ApplicationBusinessRules;
using ST.Save.ApplicationBusinessRules.GatewayInterface;
using ST.Save.ApplicationBusinessRules.PresenterInterface;
using ST.Save.FrameWorks_Drivers;
using Xunit;

namespace Tests;

public class InterfaceProxyTests
{
    /// <summary>
    /// Allocates a bare native LoadSlotData without running a constructor; the tests compare these
    /// only by pointer.
    /// </summary>
    private static LoadSlotData NewSlot() =>
        new(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<LoadSlotData>.NativeClassPtr));

    [Fact]
    public void GatewayProxiesReachTheHandedInObject()
    {
        var fake = new Fake();
        // Each proxy wraps the same native object, so calls through both interfaces land in one
        // Calls list, in order.
        var cache = new IStageDataCache(fake.Pointer);
        cache.Update("a.sav");
        cache.Delete("a.sav", "stage-1");
        cache.LoadAll("a.sav");
        var permanent = new IPermanentStageData(fake.Pointer);
        permanent.Update("b.sav");
        permanent.LoadAll("b.sav");
        Assert.Equal(["Update a.sav", "Delete a.sav stage-1", "LoadAll a.sav", "Update b.sav", "LoadAll b.sav"], fake.Calls);

        var repository = new ILoadMenuDataRepository(fake.Pointer);
        // AnyLoadData is read on every call, so changing it between calls changes the returned
        // bool.
        fake.AnyLoadData = true;
        Assert.True(repository.ExistsAnyLoadData());
        fake.AnyLoadData = false;
        Assert.False(repository.ExistsAnyLoadData());
    }

    [Fact]
    public void SaveSideProxiesReachTheHandedInObject()
    {
        var fake = new Fake();
        new IGameTimeSaver(fake.Pointer).Initialize("a.sav");
        new IGameTimeSaver(fake.Pointer).Save("a.sav");
        new ISaveScope(fake.Pointer).BeginSave("a.sav");
        new ISaveScope(fake.Pointer).EndSave("a.sav");
        new ISaveDataInitializer(fake.Pointer).Initialize("b.sav");
        Assert.Equal(["Initialize a.sav", "Save a.sav", "BeginSave a.sav", "EndSave a.sav", "Initialize b.sav"], fake.Calls);
        // Five calls were logged above and GetUnusedSaveName logs nothing, so 5 + 1 gives
        // "save6.sav".
        Assert.Equal("save6.sav", new ISaveFileAssistant(fake.Pointer).GetUnusedSaveName());
        // Name only affects later log entries and the id, giving "field-" + "stage".
        fake.Name = "field-";
        Assert.Equal("field-stage", new IStageId(fake.Pointer).GetCurrentId());

        var slot = NewSlot();
        var menu = new ISaveMenuData(fake.Pointer);
        menu.SaveMenuData("c.sav", slot);
        Assert.Equal("field-SaveMenuData c.sav", fake.Calls[^1]);
        // Compared by Pointer because the wrapper the Fake received is a different managed object
        // over the same native slot.
        Assert.Equal(slot.Pointer, fake.SavedSlot.Pointer);
        // A null argument arrives as null, which overwrites the earlier slot.
        menu.SaveMenuData("d.sav", null);
        Assert.Null(fake.SavedSlot);
    }

    [Fact]
    public void PresenterShowsTheHandedListAndHides()
    {
        var fake = new Fake();
        var slots = new List<LoadSlotData>();
        slots.Add(NewSlot());
        slots.Add(NewSlot());
        var presenter = new ILoadMenuPresenter(fake.Pointer);
        // The list's pointer is passed as an IEnumerable, and the Fake reads it back as a List. So
        // Shown matches the list's pointer, has Count 2, and its second element is the second slot
        // added.
        presenter.Show(new IEnumerable<LoadSlotData>(slots.Pointer));
        presenter.Hide();
        Assert.Equal(["Show", "Hide"], fake.Calls);
        Assert.Equal(slots.Pointer, fake.Shown.Pointer);
        Assert.Equal(2, fake.Shown.Count);
        Assert.Equal(slots[1].Pointer, fake.Shown[1].Pointer);
    }

    [Fact]
    public void LoadInteractorReachesItsDependenciesThroughItsFields()
    {
        Fake repository = new(), sceneLoader = new(), timeSaver = new(), initializer = new();
        var current = new CurrentSaveData();
        var interactor = new LoadInteractor(new ILoadDataRepository(repository.Pointer), current,
            new ISceneLoader(sceneLoader.Pointer), new IGameTimeSaver(timeSaver.Pointer), new ISaveDataInitializer(initializer.Pointer));
        // The constructor's arguments are kept in the interactor's fields, so each field's pointer
        // equals the Fake it was built from.
        Assert.Equal(repository.Pointer, interactor._loadDataRepository.Pointer);
        Assert.Equal(sceneLoader.Pointer, interactor._sceneLoader.Pointer);
        // The field holds the same CurrentSaveData as current, so setting it through the field is
        // visible on current.
        interactor._currentSaveData.SetSaveFile("a.sav");
        Assert.Equal("a.sav", current.SaveFileName);
        interactor._gameTimeSaver.Save("a.sav");
        interactor._saveDataInitializer.Initialize("a.sav");
        Assert.Equal(["Save a.sav"], timeSaver.Calls);
        Assert.Equal(["Initialize a.sav"], initializer.Calls);

        var otherTimeSaver = new Fake();
        // Replacing the field sends later calls to the new Fake; the first time saver keeps only
        // its one earlier entry.
        interactor._gameTimeSaver = new IGameTimeSaver(otherTimeSaver.Pointer);
        interactor._gameTimeSaver.Save("b.sav");
        Assert.Equal(["Save b.sav"], otherTimeSaver.Calls);
        Assert.Single(timeSaver.Calls);
    }

    [Fact]
    public void ExceptionInsideTheHandedInObjectComesBackWithItsMessage()
    {
        // Fail is set at creation, so the very first call throws inside Log and nothing is
        // recorded.
        var fake = new Fake { Fail = "disk full" };
        var e = Assert.Throws<Il2CppException>(() => new ISaveScope(fake.Pointer).BeginSave("a.sav"));
        Assert.Equal("disk full", e.Message);
        // A method with a return value also throws, so no bool is returned.
        Assert.Throws<Il2CppException>(() => new ILoadMenuDataRepository(fake.Pointer).ExistsAnyLoadData());
    }
}
