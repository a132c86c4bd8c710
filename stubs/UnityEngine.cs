// A plain stand-in for the Unity engine: messages are sent to a component's methods by reflection,
// and Destroy sends OnDestroy at once, where the engine waits for the frame's end.
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public static void Destroy(Object obj)
        {
            (obj as GameObject)?.components.ForEach(component => component.Send("OnDestroy"));
        }
    }

    public class GameObject : Object
    {
        internal List<MonoBehaviour> components = new();

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            component.Send("Awake");
            return component;
        }
    }

    public class MonoBehaviour : Object
    {
        public GameObject gameObject { get; internal set; }

        internal void Send(string message)
        {
            GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
        }
    }
}
