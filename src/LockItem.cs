/*
 * Keeps an item locked or unlocked, saving the state in PlayerPrefs under a key built from
 * itemIndex and passing it to RewardedVideoController's lock UI. On enable it registers with the
 * controller at once, or waits for the controller's load event if no instance exists yet.
 * Disabling detaches the handlers and closes the lock UI.
 */
using UnityEngine;

public class LockItem : MonoBehaviour
{

    public bool lockOnStart;
    public bool available = false;
    public int itemIndex = 0;

    private RewardedVideoController vc;

    void OnEnable()
    {
        if (RewardedVideoController.Instance == null)
        {
            Debug.LogWarning("RewardedVideoController not found!");
            RewardedVideoController.OnRewardedVideoControllerLoad += InitLockItem;
        }
        else
        {
            InitLockItem();
        }

    }

    void OnDisable()
    {
        RewardedVideoController.OnRewardedVideoControllerLoad -= InitLockItem;
        if (vc != null)
        {
            vc.CloseLockUI();
        }
        
       
        AdMob.OnRewardedVideoShown -= Unlock;
    }

    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {

    }


    private void InitLockItem()
    {
        
        vc = RewardedVideoController.Instance;
        vc.SetLockItem(this);
        // A missing key reads as 0, so an item never unlocked loads as locked.
        available = PlayerPrefs.GetInt("lockitem_" + itemIndex, 0) == 1;
        // With lockOnStart set and a saved unlock, neither branch runs, so the UI is not updated
        // here.
        if (lockOnStart && !available)
        {
            Lock();
        }
        else if (!lockOnStart)
        {
            Unlock();
        }


    }


    /// <summary>
    /// Skips the update while no controller has been found.
    /// </summary>
    private void UpdateLockUI(bool flag)
    {
        if (vc != null)
        {
            vc.UpdateLockUI(flag);
        }
    }

    public void Unlock()
    {
        available = true;
        PlayerPrefs.SetInt("lockitem_" + itemIndex, 1);
        UpdateLockUI(available);        
        AdMob.OnRewardedVideoShown -= Unlock;
    }

    public void Lock()
    {
        available = false;
        PlayerPrefs.SetInt("lockitem_" + itemIndex, 0);
        UpdateLockUI(available);
    }

}
