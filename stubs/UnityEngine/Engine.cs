// Stand-in for the Unity engine's player loop, which can't be had here: it holds the scene's
// objects, runs frames and delivers key presses and mouse clicks to the scripts, as the engine
// does. The example and the tests drive it; the game's scripts never call it.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        static readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();

        public static IReadOnlyList<GameObject> Objects
        {
            get { return objects; }
        }

        // Forgets every object, for a new scene.
        public static void Reset()
        {
            objects.Clear();
            started.Clear();
            Input.pressed = KeyCode.None;
        }

        // Start for each script that has not started, then Update on every enabled script whose
        // object is active with its parents.
        public static void Frame(float step)
        {
            Time.deltaTime = step;
            List<MonoBehaviour> scripts = new List<MonoBehaviour>();
            foreach (GameObject o in objects.ToArray())
            {
                foreach (Component component in o.components)
                {
                    if (component is MonoBehaviour script && script.enabled && o.activeInHierarchy)
                    {
                        scripts.Add(script);
                    }
                }
            }
            foreach (MonoBehaviour script in scripts)
            {
                if (started.Add(script))
                {
                    Send(script, "Start");
                }
            }
            foreach (MonoBehaviour script in scripts)
            {
                if (script.enabled && script.gameObject.activeInHierarchy)
                {
                    Send(script, "Update");
                }
            }
            Input.pressed = KeyCode.None;
        }

        // The key is seen by Input.GetKeyDown during the next frame.
        public static void Press(KeyCode key)
        {
            Input.pressed = key;
        }

        // OnMouseDown, then OnMouseUp, on an object that is active with its parents and whose
        // collider, if it has one, is enabled. False when the object can't be clicked.
        public static bool Click(GameObject o)
        {
            Collider collider = o.GetComponent<Collider>();
            if (!o.activeInHierarchy || (collider != null && !collider.enabled))
            {
                return false;
            }
            foreach (Component component in o.components.ToArray())
            {
                Send(component, "OnMouseDown");
            }
            foreach (Component component in o.components.ToArray())
            {
                Send(component, "OnMouseUp");
            }
            return true;
        }

        internal static void Send(Component component, string message)
        {
            MethodInfo method = component.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, System.Type.EmptyTypes, null);
            if (method != null)
            {
                method.Invoke(component, null);
            }
        }
    }
}
