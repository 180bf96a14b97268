namespace UITemplate{using UnityEngine;
/// <summary>
/// Fills the banner strip while no ad shows.
/// </summary>
public class OfflineAdsBanner : MonoBehaviour { public GameObject Portrait, Landscape;
 public void SetOrientation(ScreenOrientation orientation){bool landscape = orientation == ScreenOrientation.LandscapeLeft;
 Landscape.SetActive(landscape); Portrait.SetActive(!landscape);} } }
