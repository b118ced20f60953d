using System.Collections;
using BepInEx;
using Stratum;
using Stratum.Jobs;

namespace Sellelia_Compound_Crossbow
{
    [BepInPlugin(PluginInfo.GUID, PluginInfo.NAME, PluginInfo.VERSION)]
    [BepInDependency("h3vr.otherloader", BepInDependency.DependencyFlags.HardDependency)]
    [BepInDependency(PluginSecrets.STRATUM, BepInDependency.DependencyFlags.HardDependency)]
    public sealed class Plugin : StratumPlugin
    {
        public override void OnSetup(IStageContext<Empty> ctx)
        {
        }

        internal void Stage_LoadItems(AssetPipeline<IEnumerator> pipeline)
        {
            pipeline.AddAsset(
                "h3vr.otherloader",
                "item_data",
                "compound_crossbow");
        }

        internal void Stage_LoadLateItems(AssetPipeline<IEnumerator> pipeline)
        {
            pipeline.AddAsset(
                "h3vr.otherloader",
                "item_first_late",
                "late_compound_crossbow");
        }
    }
}
