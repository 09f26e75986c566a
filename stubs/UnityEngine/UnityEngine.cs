// Stand-in for the Unity engine, which can't run here. It holds only the members that the game's
// scripts, the example and the tests call, and does their work in memory: objects, components,
// positions composed from the parent, layers read from ProjectSettings/TagManager.asset, and a
// sprite renderer that keeps its order and tint. Nothing is drawn.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x;
        public float y;

        public Vector2 (float x, float y)
        {
            this.x = x;
            this.y = y;
        }

        public override string ToString ()
        {
            return string.Format (CultureInfo.InvariantCulture, "({0:F2}, {1:F2})", x, y);
        }
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3 (float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 operator + (Vector3 a, Vector3 b)
        {
            return new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z);
        }

        public static Vector3 operator - (Vector3 a, Vector3 b)
        {
            return new Vector3 (a.x - b.x, a.y - b.y, a.z - b.z);
        }

        public override string ToString ()
        {
            return string.Format (CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2})", x, y, z);
        }
    }

    public struct Color
    {
        public float r;
        public float g;
        public float b;
        public float a;

        public Color (float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static Color gray { get { return new Color (0.5f, 0.5f, 0.5f, 1f); } }
        public static Color white { get { return new Color (1f, 1f, 1f, 1f); } }

        public override string ToString ()
        {
            return string.Format (CultureInfo.InvariantCulture, "RGBA({0:F3}, {1:F3}, {2:F3}, {3:F3})", r, g, b, a);
        }
    }

    public struct LayerMask
    {
        static List<string> sLayers;

        /// <summary>
        /// The index of the name in the layers list of ProjectSettings/TagManager.asset beside the
        /// build, or -1 when no layer has that name.
        /// </summary>
        public static int NameToLayer (string layerName)
        {
            if (sLayers == null) {
                List<string> layers = new List<string> ();
                bool inLayers = false;
                string path = Path.Combine (AppContext.BaseDirectory, "ProjectSettings", "TagManager.asset");
                // A missing TagManager.asset makes File.ReadAllLines throw here, while Unity's
                // NameToLayer needs no such file.
                foreach (string line in File.ReadAllLines (path)) {
                    if (line.Trim () == "layers:") {
                        inLayers = true;
                    } else if (inLayers && line.TrimStart ().StartsWith ("-")) {
                        layers.Add (line.TrimStart ().Substring (1).Trim ());
                    } else if (inLayers) {
                        break;
                    }
                }
                sLayers = layers;
            }
            return string.IsNullOrEmpty (layerName) ? -1 : sLayers.IndexOf (layerName);
        }
    }

    public class Transform
    {
        /// <summary>
        /// A plain field: assigning it keeps localPosition and so moves the object in the world.
        /// Unity's parent setter keeps the world position and recomputes the local one instead.
        /// </summary>
        public Transform parent;
        public Vector3 localPosition;

        public Vector3 position {
            // Only adds the parent's position, while Unity also applies the parent's rotation and
            // scale.
            get { return parent == null ? localPosition : parent.position + localPosition; }
            set { localPosition = parent == null ? value : value - parent.position; }
        }
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform { get { return gameObject.transform; } }

        public T GetComponent<T> () where T : Component
        {
            return gameObject.GetComponent<T> ();
        }

        internal Component CopyTo (GameObject target)
        {
            Component copy = (Component)MemberwiseClone ();
            copy.gameObject = target;
            return copy;
        }
    }

    public class MonoBehaviour : Component
    {
    }

    public class SpriteRenderer : Component
    {
        public int sortingOrder;
        public Color color = Color.white;
    }

    public class GameObject
    {
        public string name;
        public int layer;
        public bool activeSelf { get; private set; }
        public Transform transform { get; private set; }

        List<Component> mComponents = new List<Component> ();

        public GameObject (string name)
        {
            this.name = name;
            activeSelf = true;
            transform = new Transform ();
        }

        /// <summary>
        /// A new object at the original's world position, with no parent, holding a copy of each
        /// of the original's components.
        /// </summary>
        public static GameObject Instantiate (GameObject original)
        {
            GameObject copy = new GameObject (original.name + "(Clone)");
            copy.layer = original.layer;
            copy.activeSelf = original.activeSelf;
            copy.transform.localPosition = original.transform.position;
            foreach (Component component in original.mComponents) {
                copy.mComponents.Add (component.CopyTo (copy));
            }
            return copy;
        }

        public T AddComponent<T> () where T : Component, new()
        {
            T component = new T ();
            component.gameObject = this;
            mComponents.Add (component);
            return component;
        }

        public T GetComponent<T> () where T : Component
        {
            foreach (Component component in mComponents) {
                if (component is T) {
                    return (T)component;
                }
            }
            return null;
        }

        public void SetActive (bool value)
        {
            // Only sets the flag, while Unity also calls OnEnable or OnDisable on the object's
            // scripts.
            activeSelf = value;
        }
    }
}
