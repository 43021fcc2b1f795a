// Stand-in for the Unity engine, which can't be had here: the objects and components that the
// game's scripts use, with only the members they call. It draws nothing.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        // The engine lets scripts test an object as a condition: true when it is there.
        public static implicit operator bool(Object o)
        {
            return !ReferenceEquals(o, null);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public T GetComponent<T>() where T : Component
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
    }

    public sealed class GameObject : Object
    {
        public string name;
        internal readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            Engine.objects.Add(this);
        }

        public Transform transform { get; private set; }
        public bool activeSelf { get; private set; } = true;

        public bool activeInHierarchy
        {
            get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        // A component of that type or of a subclass on this object, else null.
        public T GetComponent<T>() where T : Component
        {
            foreach (Component component in components)
            {
                if (component is T found)
                {
                    return found;
                }
            }
            return null;
        }

        public void SetActive(bool value)
        {
            bool wasActive = activeSelf;
            activeSelf = value;
            if (value && !wasActive && activeInHierarchy)
            {
                foreach (Component component in components.ToArray())
                {
                    Engine.Send(component, "OnEnable");
                }
            }
        }
    }

    public sealed class Transform : Component
    {
        public Vector3 position;
        public Quaternion rotation = Quaternion.identity;
        public Transform parent;

        public void Translate(Vector3 translation)
        {
            position = new Vector3(position.x + translation.x, position.y + translation.y, position.z + translation.z);
        }
    }

    public class Renderer : Component
    {
        public bool enabled = true;
        public string sortingLayerName = "Default";
        public int sortingOrder;
    }

    public class SpriteRenderer : Renderer
    {
        public Color color = new Color(1f, 1f, 1f);
    }

    public class MeshRenderer : Renderer
    {
    }

    public class TextMesh : Component
    {
        public string text = string.Empty;
        public Color color = new Color(1f, 1f, 1f);
    }

    // The engine keeps 3D and 2D colliders apart; here both only switch mouse clicks on and off.
    public class Collider : Component
    {
        public bool enabled = true;
    }

    public class BoxCollider : Collider
    {
    }

    public class BoxCollider2D : Collider
    {
    }

    public class Camera : Behaviour
    {
        public float orthographicSize = 5f;

        // The first enabled camera on an active object.
        public static Camera main
        {
            get
            {
                foreach (GameObject o in Engine.objects)
                {
                    Camera camera = o.GetComponent<Camera>();
                    if (camera != null && camera.enabled && o.activeInHierarchy)
                    {
                        return camera;
                    }
                }
                return null;
            }
        }
    }
}
