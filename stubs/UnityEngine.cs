// Stand-in for the Unity engine: the members the scripts call, and a host that sends messages by name,
// passes a click to the next OnGUI and keeps what was drawn, the level loaded and the clips played.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        /// <summary>
        /// Only a null reference is false here, while Unity's operator also gives false for a
        /// destroyed object.
        /// </summary>
        public static implicit operator bool(Object o) => o is not null;
    }

    public class Texture2D : Object { }

    public class AudioClip : Object { }

    public class MonoBehaviour : Object
    {
        public GameObject gameObject;
    }

    public class GameObject : Object
    {
        readonly List<MonoBehaviour> components = new();

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            // Unlike Unity, adding a component here calls no Awake or OnEnable.
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public void SendMessage(string methodName)
        {
            foreach (var component in components.ToArray())
                component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
            if (methodName == "OnGUI") GUI.click = null;
        }
    }

    public class AudioSource : MonoBehaviour
    {
        public static List<AudioClip> played = new();

        public void PlayOneShot(AudioClip clip) => played.Add(clip);
    }

    public record struct Rect(float x, float y, float width, float height);

    public static class GUI
    {
        public static (float x, float y)? click;
        public static List<(Rect rect, Texture2D texture)> drawn = new();

        public static void DrawTexture(Rect position, Texture2D image) => drawn.Add((position, image));

        /// <summary>
        /// This stub draws nothing for the button, unlike Unity's GUI.Button.
        /// </summary>
        public static bool Button(Rect position, string text) => click is (float x, float y)
            && x >= position.x && x < position.x + position.width && y >= position.y && y < position.y + position.height;
    }

    public static class Screen
    {
        public static int width, height;
    }

    public static class Time
    {
        public static float deltaTime;
    }

    public static class Application
    {
        public static int loadedLevel = -1;

        public static void LoadLevel(int index) => loadedLevel = index;
    }

    public static class Mathf
    {
        public static float Round(float f) => (float)System.Math.Round(f);
    }
}
