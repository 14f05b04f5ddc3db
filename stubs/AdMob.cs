// Stand-in for the AdMob ad service: each rewarded video is watched to the end at once.
public static class AdMob
{
    public static event Action OnRewardedVideoShown;

    public static void ShowRewardedVideo() => OnRewardedVideoShown?.Invoke();
}
