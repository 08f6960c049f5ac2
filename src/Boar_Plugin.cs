using System.IO;
using System.Reflection;
using BepInEx;
using BepInEx.Logging;
using HarmonyLib;
using OtherLoader;

namespace SymeVex.Boar_;

[BepInDependency("Insane.OtherLoader")]
[BepInPlugin("Insane.Boar", "Boar_", "1.0.0")]
public partial class Boar_Plugin : BaseUnityPlugin {
    internal static new ManualLogSource Logger;
    public static readonly string BasePath;
    /// <summary>
    /// Resolved once per type, before Awake, so asset registration reads from the folder holding
    /// this plugin's DLL rather than the game's working directory.
    /// </summary>
    static Boar_Plugin() => BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
    
    private void Awake() {
        // Set the logger
        Logger = base.Logger;
        
        LoadAssets(); // Load assets
    }

    private void LoadAssets() {
        // Patches every Harmony-annotated class in this assembly under the id "SymeVex.Boar_";
        // running this before registering assets means the patches are already active when the
        // content loader begins.
        Harmony.CreateAndPatchAll(Assembly.GetExecutingAssembly(), "SymeVex.Boar_");
        
        OtherLoader.OtherLoader.RegisterDirectLoad(
            BasePath,
            "SymeVex.Boar_",
            "",
            "",
            "boar_",
            ""
        );
    }
}
