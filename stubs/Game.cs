// Stand-in for the game that hosts the mods: only the members that the plug-in uses.
namespace GameNetcodeStuff
{
    public class PlayerControllerB { }
}

public class StartOfRound
{
    public static StartOfRound Instance;
    public int ChangedWeightEvents;

    public void SendChangedWeightEvent() => ChangedWeightEvents++;
}
