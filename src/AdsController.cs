/*
 * Ad readiness depends on AdNetwork.Online, and for fullscreen ads also on the time since
 * countdownStart; Awake publishes the instance through the static Instance. Show answers Failed at
 * once when not ready. Otherwise it pauses and gives the network a close callback that unpauses,
 * restarts the countdown and answers Finished.
 */
namespace UITemplate{using UnityEngine;
/// <summary>
/// Shows ads, the game paused while one plays; fullscreen ones FullscreenInterval seconds apart.
/// </summary>
public class AdsController : MonoBehaviour { public static AdsController Instance; public float FullscreenInterval = 60; float countdownStart;
 void Awake(){Instance = this;}
 public bool IsRewardReady(){return AdNetwork.Online;}
 public bool IsFullscreenReady(){return IsRewardReady() && Time.time >= countdownStart + FullscreenInterval;}
 public void ShowRewardAd(System.Action<AdsResult> callback){Show(IsRewardReady(), callback);}
 public void ShowFullscreenAd(System.Action<AdsResult> callback){Show(IsFullscreenReady(), callback);}
 void Show(bool ready, System.Action<AdsResult> callback){if(!ready){callback(AdsResult.Failed); return;}
 // Every shown ad, reward ones too, restarts the fullscreen countdown.
 PauseByAds(true); AdNetwork.Show(() => {PauseByAds(false); DropFullscreenCountdown(); callback(AdsResult.Finished);});}
 public void DropFullscreenCountdown(){countdownStart = Time.time;}
 public void ToggleBanner(bool show){AdNetwork.ShowBanner(show);}
 public void ReloadBanner(){AdNetwork.LoadBanner();}
 public void PauseByAds(bool pause){Time.timeScale = pause ? 0 : 1;} } }
