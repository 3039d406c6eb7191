/*
 * Registers a BepInEx plugin that hard-depends on the GTFO API. On load it applies every Harmony
 * patch in this assembly, including the decal reset prefix, and then logs that it finished.
 */
using BepInEx;
using BepInEx.Logging;
using BepInEx.Unity.IL2CPP;

using HarmonyLib;
using GTFO.API;

using UnityEngine;
using Enemies;

using Decals;
using LevelGeneration;

namespace RespawnSackBarcodeFix;

[BepInPlugin("Zentenor.RespawnSackBarcodeFix", "RespawnSackBarcodeFix", "1.1.0")]
[BepInDependency("dev.gtfomodding.gtfo-api", BepInDependency.DependencyFlags.HardDependency)]
internal class EntryPoint : BasePlugin
{
    public override void Load()
    {
        new Harmony("Zentenor.RespawnSackBarcodeFix").PatchAll();

        Log.LogMessage("RespawnSackBarcodeFix is done loading!");
    }
}
