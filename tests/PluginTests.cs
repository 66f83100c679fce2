/*
 * Starts the plugin through its private Awake, then checks that a bag grab by a real player
 * refreshes the weight once and a null grab does not.
 */
using System;
using System.IO;
using System.Reflection;
using BagOfHolding;
using BagOfHoldingWeightFix;
using GameNetcodeStuff;
using MoreShipUpgrades.UpgradeComponents.TierUpgrades.AttributeUpgrades;
using Xunit;

public class PluginTests
{
    [Fact]
    public void LoadedPluginRefreshesTheWeightAfterAPlayersGrab()
    {
        var log = new StringWriter();
        // Output is captured before Awake runs so the load message can be checked later.
        Console.SetOut(log);
        StartOfRound.Instance = new StartOfRound();
        typeof(Plugin).GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(new Plugin(), null);

        var bag = new BagRetrieval();
        bag.Grab(new PlayerControllerB());
        // The null grab must add no run or weight event, so both counts stay at 1.
        bag.Grab(null);

        Assert.Contains("BagOfHolding Weight Fix v3.3 loaded", log.ToString());
        Assert.Equal(1, BackMuscles.Runs);
        Assert.Equal(1, StartOfRound.Instance.ChangedWeightEvents);
    }
}
