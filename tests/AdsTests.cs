/*
 * xUnit builds a new instance for each test, so the constructor resets the screen, clock, network
 * and switch, and wakes a fresh controller before the manager.
 */
namespace UITemplate{using UnityEngine; using Xunit;
// One class, as the scripts share static state.
public class AdsTests { RectTransform banner = new(), main = new(); OfflineAdsBanner offline = new() { Portrait = new(), Landscape = new() }; AdsManager manager;
 public AdsTests(){Screen.width = 1080; Screen.height = 1920; Screen.dpi = 320; Time.time = 0; AdNetwork.Online = AdsProfiler.AdsEnabled = true; new AdsController().SendMessage("Awake");
 banner.children.Add(offline); manager = new() { BannerPanel = banner, MainPanel = main, ActiveOnAwake = true }; manager.SendMessage("Awake");}
 [Fact] public void SizesBanner(){manager.SendMessage("FixedUpdate"); Assert.Equal(180, banner.sizeDelta.y); Assert.Equal(-180, main.sizeDelta.y); Assert.True(AdNetwork.BannerShown);
 Screen.height = 400; Screen.dpi = 0; manager.SendMessage("Awake"); Assert.Equal(33, banner.sizeDelta.y);
 AdsProfiler.AdsEnabled = false; manager.ToggleBanner(true); Assert.Equal(0, banner.sizeDelta.y); Assert.False(AdNetwork.BannerShown);}
 /// <summary>
 /// Two updates after one turn must add exactly one banner load, so the unchanged orientation on
 /// the second update reloads nothing, and the offline banner shows its landscape child.
 /// </summary>
 [Fact] public void TurningResizesBanner(){int loads = AdNetwork.BannerLoads; Screen.width = 1920; Screen.height = 1080; manager.SendMessage("FixedUpdate"); manager.SendMessage("FixedUpdate");
 Assert.Equal(loads + 1, AdNetwork.BannerLoads); Assert.Equal(100, banner.sizeDelta.y); Assert.True(offline.Landscape.activeSelf);}
 /// <summary>
 /// The expected results trace AdsController's rule. At time 0 fullscreen fails, as 0 &lt; 0 + 60,
 /// and the reward ad finishes, restarting the countdown at 0. At 60 fullscreen finishes, as 60
 /// &gt;= 60, restarting it at 60, so readiness drops. Offline, the reward ad fails.
 /// </summary>
 [Fact] public void ShowsAds(){var results = new System.Collections.Generic.List<AdsResult>(); AdsManager.ShowFullscreenAd(results.Add); AdsManager.ShowRewardAd(results.Add);
 Time.time = 60; AdsManager.ShowFullscreenAd(results.Add); Assert.False(AdsManager.IsFullscreenReady()); AdNetwork.Online = false; AdsManager.ShowRewardAd(results.Add);
 Assert.Equal(new[] { AdsResult.Failed, AdsResult.Finished, AdsResult.Finished, AdsResult.Failed }, results);}
 [Fact] public void Pauses(){AdsManager.PauseByAds(true); Assert.Equal(0, Time.timeScale); AdsManager.PauseByAds(false); Assert.Equal(1, Time.timeScale);} } }
