// Stand-in for the game's Unity engine, its own types and GTFO.API: plain objects that let the plugin run.
namespace UnityEngine
{
    public record struct Quaternion(float x, float y, float z, float w)
    {
        public static Quaternion identity => new(0, 0, 0, 1);
    }

    public class Transform
    {
        public Quaternion rotation;
    }

    public class Component
    {
        public Transform transform = new();
    }

    public class GameObject
    {
        public List<Component> components = new();

        /// <summary>
        /// Filters only this object's own component list, unlike Unity, which also searches the
        /// components of child objects.
        /// </summary>
        public T[] GetComponentsInChildren<T>() => components.OfType<T>().ToArray();
    }
}

namespace Decals
{
    public class Decal : UnityEngine.Component
    {
    }
}

namespace Enemies
{
}

namespace LevelGeneration
{
    public class LG_LoadComplexDataSetResourcesJob
    {
        public bool m_loadingStarted;

        public virtual bool Build()
        {
            m_loadingStarted = true;
            return true;
        }
    }
}

namespace GTFO.API
{
    public static class AssetAPI
    {
        public static Dictionary<string, UnityEngine.GameObject> LoadedAssets = new();

        public static bool TryGetLoadedAsset(string path, out UnityEngine.GameObject asset) => LoadedAssets.TryGetValue(path, out asset);
    }
}
