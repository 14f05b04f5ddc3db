/*
 * Checks items against saved state and controller timing; the tests share one static controller
 * and PlayerPrefs store, so each uses its own item indices.
 */
#:package xunit.v3@3.2.2
#:project src/Game.csproj
using UnityEngine;
using Xunit;

public class LockItemTests
{
    static RewardedVideoController vc = new() { lockUI = new GameObject() };

    static LockItem Item(int index, bool lockOnStart = true)
    {
        var item = new LockItem { itemIndex = index, lockOnStart = lockOnStart };
        item.SendMessage("OnEnable");
        return item;
    }

    /// <summary>
    /// The default 9 makes a missing key fail any expected 0 or 1.
    /// </summary>
    static (bool, int, bool) State(LockItem item) =>
        (item.available, PlayerPrefs.GetInt("lockitem_" + item.itemIndex, 9), vc.lockUI.activeSelf);

    [Fact]
    public void StartsFromSavedState()
    {
        vc.SendMessage("Awake");
        Assert.Equal((false, 0, true), State(Item(1)));
        PlayerPrefs.SetInt("lockitem_2", 1);
        Assert.True(Item(2).available);
        Assert.Equal((true, 1, false), State(Item(3, false)));
    }

    [Fact]
    public void WaitsForControllerAndUnlocksByVideo()
    {
        // With Instance cleared, item 5 enables before any controller exists, and the checks below
        // then rely on the load event raised by Awake.
        RewardedVideoController.Instance = null;
        var item = Item(5);
        vc.SendMessage("Awake");
        Assert.Equal((false, 0, true), State(item));
        vc.ShowRewardedVideo();
        Assert.Equal((true, 1, false), State(item));
        // Expects OnDisable to drop this manual subscription, so neither the video nor another
        // Awake unlocks the item.
        item.Lock();
        AdMob.OnRewardedVideoShown += item.Unlock;
        item.SendMessage("OnDisable");
        AdMob.ShowRewardedVideo();
        vc.SendMessage("Awake");
        Assert.Equal((false, 0, false), State(item));
    }
}
