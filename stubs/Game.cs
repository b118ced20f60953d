/*
 * Runs plugin setup, then prints each item its runtime yields.
 */
#:include ../src/**/*.cs
// Stand-in for the game's BepInEx and Stratum.
using System.Collections;

var plugin = new Sellelia_Compound_Crossbow.Plugin();
plugin.OnSetup(null!);
var runtime = plugin.OnRuntime(null!);
while (runtime.MoveNext())
{
    Console.WriteLine(runtime.Current);
}

namespace BepInEx
{
    /// <summary>
    /// Drops its arguments; BepInEx exposes them as properties.
    /// </summary>
    public class BepInPlugin(string guid, string name, string version) : Attribute;

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class BepInDependency(string guid, BepInDependency.DependencyFlags flags) : Attribute
    {
        public enum DependencyFlags
        {
            HardDependency
        }
    }
}

namespace Stratum
{
    public struct Empty;

    public interface IStageContext<TRet>;

    public abstract class StratumPlugin
    {
        public abstract void OnSetup(IStageContext<Empty> ctx);

        public abstract IEnumerator OnRuntime(IStageContext<IEnumerator> ctx);
    }
}

namespace Stratum.Jobs
{
    public class AssetPipeline<TRet> : List<string>
    {
        public void AddAsset(string plugin, string loader, string path) => Add($"{plugin}::{loader} {path}");
    }
}
