/*
 * Takes the screen width, height and dpi from the arguments and wakes a controller, then a manager
 * over two panels. It prints both panel heights before and after swapping width and height, then
 * requests a reward ad and two fullscreen ads.
 */
#:project ../src/UITemplate.csproj
// Plays the engine for the ad scripts: a screen, a turn, then ads.
using UITemplate; using UnityEngine;
Screen.width = int.Parse(args[0]); Screen.height = int.Parse(args[1]); Screen.dpi = float.Parse(args[2]);
RectTransform banner = new(), main = new(); banner.children.Add(new OfflineAdsBanner { Portrait = new(), Landscape = new() });
AdsController controller = new(); AdsManager manager = new() { BannerPanel = banner, MainPanel = main, ActiveOnAwake = true };
void Print(){Console.WriteLine($"{banner.sizeDelta.y} {main.sizeDelta.y}");}
controller.SendMessage("Awake"); manager.SendMessage("Awake"); manager.SendMessage("FixedUpdate"); Print();
(Screen.width, Screen.height) = (Screen.height, Screen.width); manager.SendMessage("FixedUpdate"); Print();
AdsManager.ShowRewardAd(result => Console.WriteLine(result));
// At 60, a countdown begun at 0 has run its full interval.
manager.ShowFullscreenAdLocal(); Time.time = controller.FullscreenInterval; manager.ShowFullscreenAdLocal();
