// Stand-in for the mod loader BepInEx and the R2API library: only the members the plugin uses.
using System;

namespace BepInEx
{
    public class BaseUnityPlugin { protected Log Logger { get; } = new Log(); }
    /// <summary>
    /// Prints straight to the console; BepInEx's logger sends messages to its log listeners.
    /// </summary>
    public class Log { public void LogMessage(object data) => Console.WriteLine(data); }
    public class BepInPlugin : Attribute { public BepInPlugin(string guid, string name, string version) { } }
    public class BepInDependency : Attribute { public BepInDependency(string guid) { } }
}

namespace BepInEx.Bootstrap { public class Placeholder { } }

namespace R2API
{
    public class R2API { public const string PluginGUID = "com.r2api"; }
    public class LoadoutAPI { }
    public class SurvivorAPI { }
    public class AssetPlus { }
}

namespace R2API.Utils
{
    public class R2APISubmoduleDependency : Attribute { public R2APISubmoduleDependency(params string[] submodules) { } }
}

namespace R2API.Networking.Interfaces { public class Placeholder { } }
