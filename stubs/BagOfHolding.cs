// Stand-in for the bag add-on whose Grab the plug-in patches.
using GameNetcodeStuff;

namespace BagOfHolding
{
    public class BagRetrieval
    {
        public void Grab(PlayerControllerB player) { }
    }
}
