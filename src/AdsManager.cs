/*
 * Sizes a banner strip against the main panel and forwards ad calls to AdsController.Instance.
 * Awake and ToggleBanner combine the requested state with AdsProfiler.AdsEnabled into the shared
 * static BannerEnabled. They then resize both panels and pass that flag to the controller. While
 * the banner is on, FixedUpdate watches the screen shape; on a change it reloads the banner and
 * then resizes. Static helpers return false or do nothing when no controller exists.
 */
namespace UITemplate{using UnityEngine;
public class AdsManager : MonoBehaviour { public static bool BannerEnabled = true; public static AdsManager CurrentInstance; public RectTransform BannerPanel, MainPanel; public bool ActiveOnAwake=false; ScreenOrientation currentOrientation = 0;
 float dpxRatio = 1f;
 /// <summary>
 /// Screen.dpi is 0 when unknown, so dpxRatio stays 1 and the later division stays finite.
 /// </summary>
 void Awake(){if(Screen.dpi != 0){dpxRatio = Screen.dpi/160f;}
 BannerEnabled = AdsProfiler.AdsEnabled && ActiveOnAwake; ToggleBanner(BannerEnabled);
 }
 public void ToggleBanner(bool showBanner){
 BannerEnabled = AdsProfiler.AdsEnabled && showBanner;
 if(BannerEnabled){UpdateBannerSize();}else{SetBannerSize(0);}
 UpdateBanner();
 }
 void FixedUpdate() { if(!BannerEnabled){return;}
 // Square screens match neither branch, so the stored orientation is kept.
 if (currentOrientation != ScreenOrientation.LandscapeLeft && Screen.width > Screen.height){ ChangeOrientation(ScreenOrientation.LandscapeLeft);}
 else if (currentOrientation != ScreenOrientation.Portrait && Screen.width < Screen.height){ ChangeOrientation(ScreenOrientation.Portrait);}
 }
 void ChangeOrientation(ScreenOrientation orientation){ ReloadBanner();currentOrientation = orientation; UpdateBannerSize();}
 /// <summary>
 /// Height in density-independent units. For example, 1920 px at 480 dpi gives a ratio of 3 and a
 /// height of 640, which picks the 50 tier.
 /// </summary>
 void UpdateBannerSize(){float height = Screen.height/dpxRatio; float newSize;
 if(height > 720f){newSize = 90f;}
 else if(height > 400f){newSize = 50f;}else{newSize = 33f;}
 SetBannerSize(newSize*ScreenUtils.DpxRatio()/ScreenUtils.ScaleRatio());
 }
 /// <summary>
 /// The main panel shrinks by exactly the banner's growth, so a size of 0 gives it the full area
 /// back.
 /// </summary>
 void SetBannerSize(float size){ MainPanel.sizeDelta = new Vector2 (0,-size); BannerPanel.sizeDelta = new Vector2 (0,size);
if(BannerPanel.GetComponentInChildren<OfflineAdsBanner>()!=null){BannerPanel.GetComponentInChildren<OfflineAdsBanner>().SetOrientation(currentOrientation);}
 } public void ShowFullscreenAdLocal() {AdsManager.ShowFullscreenAd(result => {Debug.LogFormat("ShowFullscreenAdLocal Callback result: {0}", result);});}
 public static bool IsFullscreenReady(){if(UITemplate.AdsController.Instance==null){return false;}
 return UITemplate.AdsController.Instance.IsFullscreenReady(); } public static bool IsRewardReady(){if(UITemplate.AdsController.Instance==null){return false;}
 return UITemplate.AdsController.Instance.IsRewardReady(); }
 /// <summary>
 /// With no controller, the callback is never invoked.
 /// </summary>
 public static void ShowRewardAd(System.Action<AdsResult> callback){if(UITemplate.AdsController.Instance==null){return;}
 UITemplate.AdsController.Instance.ShowRewardAd(callback); } public static void ShowFullscreenAd(System.Action<AdsResult> callback) {
 if(UITemplate.AdsController.Instance==null){return;} UITemplate.AdsController.Instance.ShowFullscreenAd(callback);
 }
 public static void ShowFullscreenAd(){
 ShowFullscreenAd(result => {});
}
 public static void DropFullscreenCountdown(){if(UITemplate.AdsController.Instance==null){return;}
 UITemplate.AdsController.Instance.DropFullscreenCountdown();}
 public static void UpdateBanner(){if(UITemplate.AdsController.Instance==null){return;}
 UITemplate.AdsController.Instance.ToggleBanner(BannerEnabled); } public static void ReloadBanner(){if(UITemplate.AdsController.Instance==null){return;}
 UITemplate.AdsController.Instance.ReloadBanner(); }
 public static void PauseByAds(bool pause){if(UITemplate.AdsController.Instance==null){return;} UITemplate.AdsController.Instance.PauseByAds(pause);}
 } }
