/*
 * Loads the plugin once, then checks that a level build resets the decal rotation on the
 * respawner_01 prefab only when loading has not started, and leaves the respawner_02 decal tilted.
 */
using Decals;
using GTFO.API;
using LevelGeneration;
using UnityEngine;
using Xunit;

namespace RespawnSackBarcodeFix;

public class BarcodeFixTests
{
    /// <summary>
    /// Runs once, before either case, so the plugin loads a single time for both.
    /// </summary>
    static BarcodeFixTests() => new EntryPoint().Load();

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void BuildResetsListedDecalsOnlyBeforeLoading(bool loadingStarted)
    {
        Quaternion tilted = new(0, 0.6f, 0, 0.8f);
        Decal listed = new(), unlisted = new();
        foreach (var (name, decal) in new[] { ("01", listed), ("02", unlisted) })
        {
            decal.transform.rotation = tilted;
            AssetAPI.LoadedAssets[$"Assets/AssetPrefabs/Characters/Enemies/Respawner/respawner_{name}.prefab"] = new() { components = { decal } };
        }

        new LG_LoadComplexDataSetResourcesJob { m_loadingStarted = loadingStarted }.Build();

        Assert.Equal(loadingStarted ? tilted : Quaternion.identity, listed.transform.rotation);
        Assert.Equal(tilted, unlisted.transform.rotation);
    }
}
