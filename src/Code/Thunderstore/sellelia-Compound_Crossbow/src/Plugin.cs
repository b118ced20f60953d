/*
 * Registers a BepInEx plugin that Stratum drives through two stages. Setup does nothing, while the
 * runtime stage builds one asset pipeline, queues a regular item entry and then a late item entry
 * for the h3vr.otherloader loaders, and returns the pipeline's enumerator to Stratum.
 */
using System.Collections;
using BepInEx;
using Stratum;
using Stratum.Jobs;

namespace Sellelia_Compound_Crossbow
{
    internal static class PluginInfo
    {
        public const string GUID = "sellelia.Compound_Crossbow";
        public const string NAME = "Compound_Crossbow";
        public const string VERSION = "1.0.0";
    }

    internal static class PluginSecrets
    {
        public const string STRATUM = "stratum";
    }

    [BepInPlugin(PluginInfo.GUID, PluginInfo.NAME, PluginInfo.VERSION)]
    [BepInDependency("h3vr.otherloader", BepInDependency.DependencyFlags.HardDependency)]
    [BepInDependency(PluginSecrets.STRATUM, BepInDependency.DependencyFlags.HardDependency)]
    public sealed class Plugin : StratumPlugin
    {
        public override void OnSetup(IStageContext<Empty> ctx)
        {
        }

        public override IEnumerator OnRuntime(IStageContext<IEnumerator> ctx)
        {
            var pipeline = new AssetPipeline<IEnumerator>();
            // Calling LoadItems first queues the item_data entry ahead of the item_first_late
            // entry.
            LoadItems(pipeline);
            LoadLateItems(pipeline);
            return pipeline.GetEnumerator();
        }

        internal void LoadItems(AssetPipeline<IEnumerator> pipeline)
        {
            pipeline.AddAsset(
                "h3vr.otherloader",
                "item_data",
                "compound_crossbow");
        }

        internal void LoadLateItems(AssetPipeline<IEnumerator> pipeline)
        {
            pipeline.AddAsset(
                "h3vr.otherloader",
                "item_first_late",
                "late_compound_crossbow");
        }
    }
}
