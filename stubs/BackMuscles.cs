// Stand-in for the ship-upgrades mod's weight upgrade, which recalculates the player's weight.
namespace MoreShipUpgrades.UpgradeComponents.TierUpgrades.AttributeUpgrades
{
    public class BackMuscles
    {
        public static int Runs;

        public static void UpdatePlayerWeight() => Runs++;
    }
}
