namespace UITemplate{using UnityEngine;
/// <summary>
/// Pixels per density-independent unit, and per unit of the canvas, which sets CanvasScale.
/// </summary>
public static class ScreenUtils { public static float CanvasScale = 1;
 public static float DpxRatio(){return Screen.dpi != 0 ? Screen.dpi/160f : 1f;}
 public static float ScaleRatio(){return CanvasScale;} } }
