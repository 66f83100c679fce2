#:project ../src
#:property PublishAot=false
using System.Reflection;
using BagOfHolding;
using BagOfHoldingWeightFix;
using GameNetcodeStuff;
using MoreShipUpgrades.UpgradeComponents.TierUpgrades.AttributeUpgrades;

// The game starts a round, the loader wakes the plug-in, the bag grabs.
StartOfRound.Instance = new StartOfRound();
typeof(Plugin).GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(new Plugin(), null);

var bag = new BagRetrieval();
bag.Grab(new PlayerControllerB());
bag.Grab(new PlayerControllerB());
bag.Grab(null);

Console.WriteLine($"Weight recalculated {BackMuscles.Runs} times, changed-weight events sent {StartOfRound.Instance.ChangedWeightEvents}");
