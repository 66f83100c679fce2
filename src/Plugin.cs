/*
 * Adds a postfix to the bag mod's Grab method that, when another mod's weight method is found by
 * reflection, calls it and then sends the round's weight-changed event.
 */
using BepInEx;
using HarmonyLib;
using System.Collections.Generic;
using GameNetcodeStuff;
using System.Reflection;

namespace BagOfHoldingWeightFix
{
    [BepInPlugin("ExampleAuthor.BagOfHoldingWeightFix", "BagOfHolding Weight Fix", "3.3.0")]
    public class Plugin : BaseUnityPlugin
    {
        private static readonly Dictionary<PlayerControllerB, float> OriginalWeights = new();
        /// <summary>
        /// Null when the other mod isn't loaded; the postfix then skips recalculation.
        /// </summary>
        private static MethodInfo UpdateWeightMethod;

        private void Awake()
        {
            var harmony = new Harmony("ExampleAuthor.BagOfHoldingWeightFix");

            // Resolves to null when the bag mod isn't loaded, so nothing is patched or logged.
            var grabMethod = AccessTools.Method("BagOfHolding.BagRetrieval:Grab");
            if (grabMethod != null)
            {
                harmony.Patch(
                    grabMethod,
                    postfix: new HarmonyMethod(typeof(Plugin).GetMethod(nameof(GrabPostfix)))
                );
                Logger.LogInfo("BagOfHolding Weight Fix v3.3 loaded");
            }

            var backMus = AccessTools.TypeByName("MoreShipUpgrades.UpgradeComponents.TierUpgrades.AttributeUpgrades.BackMuscles");
            if (backMus != null)
            {
                UpdateWeightMethod = AccessTools.Method(backMus, "UpdatePlayerWeight");
            }
        }

        /// <summary>
        /// Harmony binds player by matching this parameter name to the patched method's parameter.
        /// </summary>
        public static void GrabPostfix(PlayerControllerB player)
        {
            if (player == null) return;
            OriginalWeights.Remove(player);

            // Force weight recalculation from MSU
            if (UpdateWeightMethod != null)
            {
                // Null target and arguments require the found method to be static and
                // parameterless.
                UpdateWeightMethod.Invoke(null, null);
            }

            // Sync to ship scanner
            if (StartOfRound.Instance != null)
            {
                StartOfRound.Instance.SendChangedWeightEvent();
            }
        }
    }
}
