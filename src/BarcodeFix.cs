/*
 * Before the complex data set loading job builds, resets the rotation of every decal under the
 * listed respawner prefabs to identity. Objects instantiated from those prefabs afterwards start
 * with the reset decal orientation.
 */
using HarmonyLib;
using LevelGeneration;
using UnityEngine;
using System.Collections.Generic;
using Decals;
using GTFO.API;

namespace RespawnSackBarcodeFix;
[HarmonyPatch]
static class BarcodeFix
{
    private static readonly string[] _assets = new string[]
    {
        @"Assets/AssetPrefabs/Characters/Enemies/Respawner/respawner_small_01.prefab",
        @"Assets/AssetPrefabs/Characters/Enemies/Respawner/respawner_womb_litter_01.prefab",
        @"Assets/AssetPrefabs/Characters/Enemies/Respawner/respawner_01.prefab",
        @"Assets/AssetPrefabs/Characters/Enemies/Respawner/respawner_womb_litter_01.prefab"
    };

    [HarmonyWrapSafe]
    [HarmonyPriority(Priority.LowerThanNormal)]
    [HarmonyPrefix]
    [HarmonyPatch(typeof(LG_LoadComplexDataSetResourcesJob), nameof(LG_LoadComplexDataSetResourcesJob.Build))]
    private static void RotateBloodsplatterDecals(LG_LoadComplexDataSetResourcesJob __instance)
    {
        // The reset runs only while m_loadingStarted is still false, which keeps it ahead of
        // loading and skips later Build calls.
        if (__instance.m_loadingStarted)
            return;

        // Collecting into a set means a decal reached through more than one path is rotated once.
        HashSet<Decal> decals = new();

        foreach (string asset in _assets)
        {
            // Prefabs that are not loaded are skipped without error.
            if (AssetAPI.TryGetLoadedAsset(asset, out GameObject prefab))
                decals.UnionWith(prefab.GetComponentsInChildren<Decal>());
        }

        foreach (var decal in decals)
        {
            decal.transform.rotation = Quaternion.identity;
        }
    }

    
}
