// Stand-in for the BepInEx loader and HarmonyX. Lib.Harmony has no try/catch wrapper: HarmonyWrapSafe only marks the patch.
namespace HarmonyLib
{
    public class HarmonyWrapSafe : Attribute
    {
    }
}

namespace BepInEx
{
    public class BepInPlugin(string guid, string name, string version) : Attribute
    {
    }

    public class BepInDependency(string guid, BepInDependency.DependencyFlags flags) : Attribute
    {
        public enum DependencyFlags
        {
            HardDependency
        }
    }
}

namespace BepInEx.Logging
{
    public class ManualLogSource
    {
        public void LogMessage(object data) => Console.WriteLine(data);
    }
}

namespace BepInEx.Unity.IL2CPP
{
    public abstract class BasePlugin
    {
        public Logging.ManualLogSource Log { get; } = new();

        public abstract void Load();
    }
}
