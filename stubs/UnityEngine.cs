// Plain stand-in for the Unity engine and DOTween, with only the members this project calls.
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        static readonly List<Object> all = new();
        public Object() => all.Add(this);
        /// <summary>
        /// Returns the newest object of the type, active or not, because the list never drops any;
        /// Unity searches only active loaded objects.
        /// </summary>
        public static T FindObjectOfType<T>() where T : Object => all.OfType<T>().LastOrDefault();
    }

    public class GameObject : Object
    {
        public bool activeSelf { get; private set; }
        public void SetActive(bool value) => activeSelf = value;
    }

    public class MonoBehaviour : Object
    {
        /// <summary>
        /// A missing method throws here, unlike Unity, which logs an error and calls every script
        /// on the GameObject.
        /// </summary>
        public void SendMessage(string methodName) =>
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
        /// <summary>
        /// Runs later on a thread pool thread in real time, unlike Unity, which calls it on the
        /// main thread in scaled game time.
        /// </summary>
        public void Invoke(string methodName, float time) =>
            Task.Delay((int)(time * 1000)).ContinueWith(_ => SendMessage(methodName));
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> ints = new();
        public static void SetInt(string key, int value) => ints[key] = value;
        public static int GetInt(string key) => ints.GetValueOrDefault(key);
    }
}

namespace UnityEngine.UI { public class Text { public string text; } }
namespace UnityEngine.SceneManagement { }
namespace DG.Tweening { }
