#:project ../src/RespawnSackBarcodeFix.csproj
#:property PublishAot=false
// Plays the loader and the game: loads the plugin, then builds a level with the prefabs named.
using BepInEx;
using BepInEx.Unity.IL2CPP;
using Decals;
using GTFO.API;
using LevelGeneration;

var plugin = System.Reflection.Assembly.Load("RespawnSackBarcodeFix").GetTypes().First(t => t.IsDefined(typeof(BepInPlugin), false));
((BasePlugin)Activator.CreateInstance(plugin)!).Load();
foreach (string name in args)
    AssetAPI.LoadedAssets[$"Assets/AssetPrefabs/Characters/Enemies/Respawner/{name}.prefab"] = new() { components = { new Decal { transform = { rotation = new(0, 0.6f, 0, 0.8f) } } } };

new LG_LoadComplexDataSetResourcesJob().Build();
foreach (var (path, prefab) in AssetAPI.LoadedAssets)
    Console.WriteLine($"{path}: {prefab.GetComponentsInChildren<Decal>()[0].transform.rotation}");
