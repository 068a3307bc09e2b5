// Stand-in for the Unity engine (no registry serves it): the object model that the game's scripts
// call, GameObject, Component, MonoBehaviour and Transform. Only the members the scripts, the example
// and the tests use; no rendering, no physics, no editor. A Transform keeps a world position, and its
// children move with it; rotation is kept as angles and moves nothing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }

        /// <summary>Takes effect at the end of the frame, as in Unity.</summary>
        public static void Destroy(Object obj)
        {
            Motor.yokEdilecek.Add(obj);
        }

        /// <summary>Copies the object with its children and its components' public fields; the copy
        /// is named "name(Clone)", gets Awake at once and Start in the next frame.</summary>
        public static GameObject Instantiate(GameObject original)
        {
            GameObject kopya = Kopyala(original, null);
            kopya.name = original.name + "(Clone)";
            return kopya;
        }

        static GameObject Kopyala(GameObject asil, Transform ust)
        {
            GameObject yeni = new GameObject(asil.name) { tag = asil.tag };
            yeni.transform.parent = ust;
            yeni.transform.position = asil.transform.position;
            yeni.transform.eulerAngles = asil.transform.eulerAngles;
            foreach (Component c in asil.bilesenler.Skip(1))
            {
                Component k = yeni.Ekle(c.GetType());
                foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
                {
                    f.SetValue(k, f.GetValue(c));
                }
            }
            foreach (Component k in yeni.bilesenler)
            {
                Motor.Mesaj(k, "Awake", null);
            }
            foreach (Transform alt in asil.transform.altlar.ToArray())
            {
                Kopyala(alt.gameObject, yeni.transform);
            }
            return yeni;
        }

        public static void DontDestroyOnLoad(Object target)
        {
            (target as GameObject ?? ((Component)target).gameObject).kalici = true;
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> bilesenler = new List<Component>();
        internal bool kalici;
        internal bool yokEdildi;

        public string tag = "Untagged";
        public Transform transform { get; }

        public GameObject(string name, params Type[] components)
        {
            this.name = name;
            transform = (Transform)Ekle(typeof(Transform));
            Motor.nesneler.Add(this);
            foreach (Type t in components)
            {
                AddComponent(t);
            }
        }

        internal Component Ekle(Type tip)
        {
            Component c = (Component)Activator.CreateInstance(tip);
            c.gameObject = this;
            bilesenler.Add(c);
            return c;
        }

        public Component AddComponent(Type componentType)
        {
            Component c = Ekle(componentType);
            Motor.Mesaj(c, "Awake", null);
            return c;
        }

        public T GetComponent<T>()
        {
            return bilesenler.OfType<T>().FirstOrDefault();
        }

        public static GameObject Find(string name)
        {
            return Motor.nesneler.FirstOrDefault(g => g.name == name);
        }

        public static GameObject FindGameObjectWithTag(string tag)
        {
            return Motor.nesneler.FirstOrDefault(g => g.tag == tag);
        }

        /// <summary>Calls the named method, private ones too, on each MonoBehaviour of the object,
        /// with the value where the method takes one.</summary>
        public void SendMessage(string methodName, object value = null)
        {
            foreach (Component c in bilesenler.ToArray())
            {
                Motor.Mesaj(c, methodName, value);
            }
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class MonoBehaviour : Component
    {
        internal bool basladi;

        /// <summary>Runs the routine to its first yield now, then one step a frame after Update.</summary>
        public void StartCoroutine(IEnumerator routine)
        {
            if (routine.MoveNext())
            {
                Motor.rutinler.Add((this, routine));
            }
        }
    }

    public sealed class Transform : Component
    {
        Vector3 konum;
        Transform ust;
        internal readonly List<Transform> altlar = new List<Transform>();

        internal Vector3 eulerAngles { get; set; }

        public Vector3 position
        {
            get => konum;
            set
            {
                Vector3 fark = value - konum;
                konum = value;
                foreach (Transform alt in altlar)
                {
                    alt.position += fark;
                }
            }
        }

        public Transform parent
        {
            get => ust;
            set
            {
                ust?.altlar.Remove(this);
                ust = value;
                ust?.altlar.Add(this);
            }
        }

        public Transform root => ust == null ? this : ust.root;

        public void Translate(float x, float y, float z)
        {
            position += new Vector3(x, y, z);
        }

        public void Rotate(Vector3 eulers)
        {
            eulerAngles += eulers;
        }
    }
}
