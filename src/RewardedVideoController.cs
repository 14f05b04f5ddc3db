/*
 * Announces itself through the static Instance and load event on Awake, shows or hides a lock
 * overlay, and lets a rewarded video unlock the registered item.
 */
using UnityEngine;

public class RewardedVideoController : MonoBehaviour
{

    public static RewardedVideoController Instance;
    public static event Action OnRewardedVideoControllerLoad;

    public GameObject lockUI;

    private LockItem lockItem;

    void Awake()
    {
        Instance = this;
        OnRewardedVideoControllerLoad?.Invoke();
    }

    public void SetLockItem(LockItem item)
    {
        lockItem = item;
    }

    public void UpdateLockUI(bool flag)
    {
        lockUI.SetActive(!flag);
    }

    public void CloseLockUI()
    {
        lockUI.SetActive(false);
    }

    public void ShowRewardedVideo()
    {
        // Needs SetLockItem first: a null lockItem throws a NullReferenceException here.
        AdMob.OnRewardedVideoShown += lockItem.Unlock;
        AdMob.ShowRewardedVideo();
    }

}
