using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppSystem.Collections.Generic;
using MELRERO.Save.ApplicationBusinessRules;
using ST.Save.ApplicationBusinessRules;
using ST.Save.ApplicationBusinessRules.GatewayInterface;
using UnityEngine;
using Xunit;

namespace Tests;

public class ConcreteProxyTests
{
    [Fact]
    public void StageSaverKeepsItsReferencesUntilReset()
    {
        var saver = new StageSaver();
        var uniqueId = new UniqueId();
        var storage = new Fake();
        saver._uniqueId = uniqueId;
        // Pointers are compared rather than proxies, because reading a field may build a new proxy
        // around the same native object.
        saver._storage = new IStageDataStorage(storage.Pointer);
        Assert.Null(saver._stageHistory);
        var history = new Fake();
        saver._stageHistory = new IStageId(history.Pointer);
        Assert.Equal(uniqueId.Pointer, saver._uniqueId.Pointer);
        Assert.Equal(storage.Pointer, saver._storage.Pointer);
        Assert.Equal(history.Pointer, saver._stageHistory.Pointer);

        // Runs the game's own Reset, which sets all three fields back to null. BaseStageSaver is
        // only checked to construct.
        saver.Reset();
        Assert.Null(saver._uniqueId);
        Assert.Null(saver._storage);
        Assert.Null(saver._stageHistory);
        Assert.NotEqual(IntPtr.Zero, new BaseStageSaver().Pointer);
    }

    [Fact]
    public void UniqueIdGivesItsIdAndIsSharedThroughAllGuids()
    {
        var uniqueId = new UniqueId { _uniqueId = "guid-1" };
        Assert.Equal("guid-1", uniqueId.Id);
        // The same native object read through the interface proxy gives the same id, so get_Id
        // dispatches to UniqueId's implementation.
        Assert.Equal("guid-1", new IUniqueId(uniqueId.Pointer).Id);

        var all = new Dictionary<string, UniqueId>();
        all.Add(uniqueId.Id, uniqueId);
        // AllGuids is static, so this assignment is visible to every UniqueId and to any later
        // reader.
        UniqueId.AllGuids = all;
        Assert.Equal(1, UniqueId.AllGuids.Count);
        Assert.Equal(uniqueId.Pointer, UniqueId.AllGuids["guid-1"].Pointer);
        // An id not yet set is no key, as in the game's own dictionary.
        Assert.Throws<ArgumentNullException>(() => all.Add(new UniqueId().Id, uniqueId));
    }

    [Fact]
    public void StageDataKeepsEachFieldAsSet()
    {
        var prefab = new GameObject();
        var data = new StageData
        {
            SceneNames = new Il2CppStringArray(["Title", "Field"]),
            UsePlayer = true,
            PlayerPrefab = prefab,
            Position = new Vector3(1.5f, -2f, 3f),
        };
        Assert.Equal(2, data.SceneNames.Length);
        Assert.Equal("Title", data.SceneNames[0]);
        Assert.Equal("Field", data.SceneNames[1]);
        Assert.True(data.UsePlayer);
        Assert.Equal(prefab.Pointer, data.PlayerPrefab.Pointer);
        Assert.Equal(new Vector3(1.5f, -2f, 3f), data.Position);

        // Clearing one field leaves the others unchanged, because each has its own slot.
        data.SceneNames = null;
        Assert.Null(data.SceneNames);
        Assert.True(data.UsePlayer);
    }

    [Fact]
    public void MultipleStageDataCacheReachesEveryCacheInOrder()
    {
        Fake first = new() { Name = "1:" }, second = new() { Name = "2:" };
        // Both fakes share one Calls list, so its order shows how the calls interleave across the
        // two caches.
        second.Calls = first.Calls;
        var caches = new List<IStageDataCache>();
        caches.Add(new IStageDataCache(first.Pointer));
        caches.Add(new IStageDataCache(second.Pointer));
        var multiple = new MultipleStageDataCache(caches);
        Assert.Equal(caches.Pointer, multiple._stageDataCaches.Pointer);

        multiple.Update("a.sav");
        multiple.Delete("a.sav", "stage-1");
        multiple.LoadAll("a.sav");
        var asCache = new IStageDataCache(multiple.Pointer);
        asCache.Update("b.sav");
        asCache.Delete("b.sav", "stage-2");
        asCache.LoadAll("b.sav");
        // Every call reaches cache 1 and then cache 2 before the next call starts. Direct calls
        // and calls through the interface proxy behave the same.
        Assert.Equal(["1:Update a.sav", "2:Update a.sav", "1:Delete a.sav stage-1", "2:Delete a.sav stage-1",
            "1:LoadAll a.sav", "2:LoadAll a.sav", "1:Update b.sav", "2:Update b.sav",
            "1:Delete b.sav stage-2", "2:Delete b.sav stage-2", "1:LoadAll b.sav", "2:LoadAll b.sav"], first.Calls);

        // When the first cache throws, its message comes back as an Il2CppException and the second
        // cache is never called. Its list still holds only the 12 earlier entries.
        first.Fail = "cache locked";
        var e = Assert.Throws<Il2CppException>(() => multiple.LoadAll("c.sav"));
        Assert.Equal("cache locked", e.Message);
        Assert.Equal(12, second.Calls.Count);
    }
}
