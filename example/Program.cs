/*
 * Registers PrintingCache as a native class that implements IStageDataCache, puts two of them in a
 * native list and hands that list to MultipleStageDataCache. It then stores the save file path
 * from the first argument through CurrentSaveData, reads it back, and sends Update, LoadAll and
 * Delete for that path and the stage id to the combined cache. Each PrintingCache prints the calls
 * that reach it. Registration must come before the first PrintingCache is built, because its
 * constructor allocates from the registered class pointer.
 */
using System;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.Injection;
using Il2CppSystem.Collections.Generic;
using ST.Save.ApplicationBusinessRules;
using ST.Save.ApplicationBusinessRules.GatewayInterface;

if (args.Length < 2)
{
    Console.Error.WriteLine("usage: Example <save file> <stage id>");
    return 1;
}

// A mod hands in its own cache, then drives the game's classes through their proxies.
ClassInjector.RegisterTypeInIl2Cpp<PrintingCache>();
var caches = new List<IStageDataCache>();
// The proxy wraps the injected object's own native pointer, so the list holds the PrintingCache
// itself and not a copy.
caches.Add(new IStageDataCache(new PrintingCache { Name = "cache 1" }.Pointer));
caches.Add(new IStageDataCache(new PrintingCache { Name = "cache 2" }.Pointer));
var cache = new MultipleStageDataCache(caches);

var current = new CurrentSaveData();
current.SetSaveFile(args[0]);
var saveFile = current.GetCurrentSaveFile();
Console.WriteLine($"current save file: {saveFile}");

cache.Update(saveFile);
cache.LoadAll(saveFile);
cache.Delete(saveFile, args[1]);
return 0;

/// <summary>An IStageDataCache that prints each call it gets.</summary>
[Il2CppImplements(typeof(IStageDataCache))]
public class PrintingCache : Il2CppSystem.Object
{
    /// <summary>
    /// A plain managed field, kept only on the managed object and read when a native call is
    /// forwarded to it.
    /// </summary>
    public string Name;

    /// <summary>
    /// The base call allocates a native object of the registered class, and DerivedConstructorBody
    /// then ties it to this managed object so that native calls on it land in the methods below.
    /// </summary>
    public PrintingCache() : base(ClassInjector.DerivedConstructorPointer<PrintingCache>()) => ClassInjector.DerivedConstructorBody(this);

    public PrintingCache(IntPtr pointer) : base(pointer) { }

    public void Update(string saveFilePath) => Console.WriteLine($"{Name}: Update({saveFilePath})");

    public void Delete(string saveFilePath, string stageId) => Console.WriteLine($"{Name}: Delete({saveFilePath}, {stageId})");

    public void LoadAll(string saveFilePath) => Console.WriteLine($"{Name}: LoadAll({saveFilePath})");
}
