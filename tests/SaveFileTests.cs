/*
 * Tests CurrentSaveData's file name round trip through its method and property, and what happens
 * with proxies built over a zero pointer. It also checks interface calls made through proxies over
 * objects the test expects to reject them.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppSystem.Collections.Generic;
using ST.Save.ApplicationBusinessRules;
using ST.Save.ApplicationBusinessRules.GatewayInterface;
using Xunit;

namespace Tests;

public class SaveFileTests
{
    [Fact]
    public void CurrentSaveFileIsSetAndReadThroughTheNativeField()
    {
        var current = new CurrentSaveData();
        current.SetSaveFile("slot1.sav");
        Assert.Equal("slot1.sav", current.GetCurrentSaveFile());
        Assert.Equal("slot1.sav", current.SaveFileName);

        // Setting the property and then reading through the method shows that both use one stored
        // value.
        current.SaveFileName = "slot2.sav";
        Assert.Equal("slot2.sav", current.GetCurrentSaveFile());
    }

    [Fact]
    public void ProxyOverNoObjectFailsBeforeAnyCall()
    {
        // A wrapper over IntPtr.Zero; each access below, whether method, property or interface
        // call, is expected to throw NullReferenceException.
        var none = new CurrentSaveData(IntPtr.Zero);
        Assert.Throws<NullReferenceException>(() => none.SetSaveFile("slot1.sav"));
        Assert.Throws<NullReferenceException>(() => none.SaveFileName);
        Assert.Throws<NullReferenceException>(() => new IStageDataCache(IntPtr.Zero).Update("slot1.sav"));
    }

    [Fact]
    public void InterfaceCallOnAnObjectThatDoesNotImplementItFails()
    {
        // A CurrentSaveData pointer is viewed as IStageDataCache, and the call is expected to fail
        // with Il2CppException.
        var notACache = new IStageDataCache(new CurrentSaveData().Pointer);
        Assert.Throws<Il2CppException>(() => notACache.Update("slot1.sav"));
        // Built over an empty list; calling it through IPermanentStageData is expected to throw
        // Il2CppException as well.
        var cache = new MultipleStageDataCache(new List<IStageDataCache>());
        Assert.Throws<Il2CppException>(() => new IPermanentStageData(cache.Pointer).Update("slot1.sav"));
    }
}
