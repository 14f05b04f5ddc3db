/*
 * Prints a locked item's availability and the overlay state before and after the controller shows
 * a rewarded video.
 */
#:project src/Game.csproj
using UnityEngine;

var item = new LockItem { lockOnStart = true, itemIndex = 1 };
item.SendMessage("OnEnable");
var vc = new RewardedVideoController { lockUI = new GameObject() };
vc.SendMessage("Awake");
Print();
vc.ShowRewardedVideo();
Print();

void Print() => Console.WriteLine($"available: {item.available}, lock UI shown: {vc.lockUI.activeSelf}");
