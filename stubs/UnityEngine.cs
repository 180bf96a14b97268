// Stand-in for the Unity engine, which can't be had here: only what the scripts call.
namespace UnityEngine{using System.Collections.Generic; using System.Reflection;
public enum ScreenOrientation { Portrait = 1, LandscapeLeft = 3 }
public struct Vector2 { public float x, y; public Vector2(float x, float y){this.x = x; this.y = y;} }
public static class Screen { public static float dpi; public static int width, height; }
/// <summary>
/// Time.time here is a plain field set by hand, while Unity's is read-only and advances on its own.
/// </summary>
public static class Time { public static float time, timeScale = 1; }
public static class Debug { public static void LogFormat(string format, params object[] args){System.Console.WriteLine(format, args);} }
public class GameObject { public bool activeSelf; public void SetActive(bool value){activeSelf = value;} }
public class RectTransform { public Vector2 sizeDelta; public List<MonoBehaviour> children = new();
 public T GetComponentInChildren<T>(){foreach(var child in children){if(child is T found){return found;}} return default;} }
public class MonoBehaviour { public void SendMessage(string methodName){GetType().GetMethod(methodName, BindingFlags.Instance|BindingFlags.Public|BindingFlags.NonPublic).Invoke(this, null);} }
}
