// Stand-in for the third-party rewarded-video ad SDK the game shows its ads through (GuangGao).
// The real network is not rebuilt: no ad is loaded or shown. ShowRewardedAd reports at once that
// the ad was watched to the end (finished = true); that report is the only thing that lets the
// game give an ad reward.

public static class RewardedAdNetwork
{
    public static void ShowRewardedAd(System.Action<bool> onFinished)
    {
        System.Console.Error.WriteLine("[ad stand-in] rewarded ad shown, watched to the end");
        onFinished(true);
    }
}
