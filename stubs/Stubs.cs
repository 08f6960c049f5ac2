// Stand-ins for what no registry serves: the game with BepInEx (the start below wakes each plugin as
// the game does), BepInEx's types, HarmonyX's CreateAndPatchAll (handed on to Lib.Harmony), OtherLoader.
using System;
using System.Reflection;
using BepInEx;

foreach (var type in Assembly.GetExecutingAssembly().GetTypes())
    if (type.IsSubclassOf(typeof(BaseUnityPlugin)))
        type.GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Activator.CreateInstance(type), null);

namespace BepInEx {
    public abstract class BaseUnityPlugin {
        protected Logging.ManualLogSource Logger { get; } = new();
    }

    public class BepInPlugin(string guid, string name, string version) : Attribute;

    public class BepInDependency(string guid) : Attribute;
}

namespace BepInEx.Logging {
    public class ManualLogSource;
}

namespace HarmonyLib {
    public static class HarmonyExtensions {
        extension(Harmony) {
            public static void CreateAndPatchAll(Assembly assembly, string harmonyInstanceId) =>
                new Harmony(harmonyInstanceId).PatchAll(assembly);
        }
    }
}

namespace OtherLoader {
    public static class OtherLoader {
        public static void RegisterDirectLoad(string folderPath, string guid, string dependancy, string loadFirst, string loadAny, string loadLast) =>
            Console.WriteLine($"{guid} loads [{loadFirst}] [{loadAny}] [{loadLast}] from {folderPath}");
    }
}
