// A plain stand-in for the Unity engine: only the members that the menu and Example.cs call.
using System.Reflection;

namespace UnityEngine
{
  public enum KeyCode { None, Escape }

  public class GameObject
  {
    public bool activeSelf;
    public void SetActive(bool value) => activeSelf = value;
  }

  public class MonoBehaviour
  {
    public List<MonoBehaviour> components = new();
    public MonoBehaviour transform => this;
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    public static void print(object message) => Debug.Log(message);

    public void SendMessage(string methodName, object value = null)
    {
      var method = GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
      // A missing method is silently ignored here, where Unity logs an error by default.
      method?.Invoke(this, method.GetParameters().Length > 0 ? new[] { value } : null);
    }
  }

  public class AudioSource : MonoBehaviour
  {
    public float volume = 1;
    public bool enabled;
  }

  public static class Debug
  {
    public static void Log(object message) => Console.WriteLine(message);
  }

  public static class PlayerPrefs
  {
    /// <summary>
    /// Kept in memory only, while Unity's PlayerPrefs persist between runs.
    /// </summary>
    static Dictionary<string, object> prefs = new();
    public static string GetString(string key) => prefs.GetValueOrDefault(key) as string ?? "";
    public static float GetFloat(string key) => prefs.GetValueOrDefault(key) as float? ?? 0;
    public static int GetInt(string key) => prefs.GetValueOrDefault(key) as int? ?? 0;
    public static void SetString(string key, string value) => prefs[key] = value;
    public static void SetFloat(string key, float value) => prefs[key] = value;
    public static void SetInt(string key, int value) => prefs[key] = value;
  }

  public static class Input
  {
    public static KeyCode key;
    public static bool GetKeyDown(KeyCode code) => key == code;
  }

  public static class Application
  {
    public static void LoadLevel(string name) => Console.WriteLine("Loading " + name);
    public static void OpenURL(string url) => Console.WriteLine("Opening " + url);
    public static void Quit() => Environment.Exit(0);
  }
}

namespace UnityEngine.UI
{
  public class Slider
  {
    /// <summary>
    /// Unity's Slider clamps value to its range, but this stub does not.
    /// </summary>
    public float value, maxValue = 1;
    public float normalizedValue => value / maxValue;
  }
}
