// Stand-in for the ship-upgrades mod's weight upgrade that the plug-in has recalculate the weight.
namespace MoreShipUpgrades.UpgradeComponents.TierUpgrades.AttributeUpgrades
{
    public class BackMuscles
    {
        public static int Runs;

        public static void UpdatePlayerWeight() => Runs++;
    }
}
