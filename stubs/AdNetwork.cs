// Stand-in for the ad network's SDK, which can't be had here: ads load only while Online and play to their end at once.
public static class AdNetwork { public static bool Online = true, BannerShown; public static int BannerLoads;
 public static void Show(System.Action closed){closed();}
 public static void ShowBanner(bool show){BannerShown = show;}
 public static void LoadBanner(){BannerLoads++;} }
