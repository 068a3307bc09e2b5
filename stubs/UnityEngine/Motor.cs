// Stand-in for the Unity engine's player loop (no registry serves Unity). The host calls
// Motor.Calistir(n) to run n frames, as Unity does: Start once for each component not yet started,
// then FixedUpdate, then Update, then each coroutine steps past its `yield return null`; at the end of
// the frame the frame's Destroy calls take effect (OnDestroy as each component goes), then a scene
// load asked for. One FixedUpdate a frame; no physics, no rendering, no input: clicks and contacts
// come from the host by SendMessage, between frames or, where the order matters, in the frame's input
// phase after FixedUpdate, where Unity delivers them.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class Motor
    {
        internal static readonly List<GameObject> nesneler = new List<GameObject>();
        internal static readonly List<(MonoBehaviour sahip, IEnumerator rutin)> rutinler = new List<(MonoBehaviour, IEnumerator)>();
        internal static readonly List<Object> yokEdilecek = new List<Object>();
        internal static string yuklenecek;
        static readonly Dictionary<(System.Type, string), MethodInfo> yontemler = new Dictionary<(System.Type, string), MethodInfo>();

        /// <summary>Set by Application.Quit; no frame runs after it.</summary>
        public static bool Kapandi { get; internal set; }

        /// <summary>Runs the frames; girdi, the host's clicks and contacts, runs in the first one after
        /// FixedUpdate and before Update.</summary>
        public static void Calistir(int kare = 1, System.Action girdi = null)
        {
            for (int i = 0; i < kare && !Kapandi; i++)
            {
                List<MonoBehaviour> davranislar = nesneler.SelectMany(g => g.bilesenler).OfType<MonoBehaviour>().ToList();
                foreach (MonoBehaviour m in davranislar.Where(m => !m.basladi))
                {
                    m.basladi = true;
                    Mesaj(m, "Start", null);
                }
                foreach (MonoBehaviour m in davranislar)
                {
                    Mesaj(m, "FixedUpdate", null);
                }
                girdi?.Invoke();
                girdi = null;
                foreach (MonoBehaviour m in davranislar)
                {
                    Mesaj(m, "Update", null);
                }
                foreach ((MonoBehaviour sahip, IEnumerator rutin) r in rutinler.ToArray())
                {
                    if (r.sahip.gameObject.yokEdildi || !r.rutin.MoveNext())
                    {
                        rutinler.Remove(r);
                    }
                }
                KareSonu();
            }
        }

        /// <summary>A new start of the game: every object goes, kept ones too, PlayerPrefs are read
        /// again from their file, and the scene opens at once.</summary>
        public static void Sifirla(string sahne)
        {
            foreach (GameObject g in nesneler.ToArray())
            {
                YokEt(g);
            }
            rutinler.Clear();
            yokEdilecek.Clear();
            yuklenecek = null;
            Kapandi = false;
            PlayerPrefs.degerler = null;
            SceneManager.Yukle(sahne);
        }

        static void KareSonu()
        {
            foreach (Object o in yokEdilecek.ToArray())
            {
                if (o is GameObject g)
                {
                    YokEt(g);
                }
                else if (o is Component c)
                {
                    Mesaj(c, "OnDestroy", null);
                    c.gameObject.bilesenler.Remove(c);
                }
            }
            yokEdilecek.Clear();
            if (yuklenecek != null)
            {
                string sahne = yuklenecek;
                yuklenecek = null;
                SceneManager.Yukle(sahne);
            }
        }

        internal static void YokEt(GameObject g)
        {
            g.yokEdildi = true;
            nesneler.Remove(g);
            foreach (Component c in g.bilesenler)
            {
                Mesaj(c, "OnDestroy", null);
            }
            g.transform.parent = null;
            foreach (Transform alt in g.transform.altlar.ToArray())
            {
                YokEt(alt.gameObject);
            }
        }

        internal static void Mesaj(Component c, string ad, object deger)
        {
            if (!(c is MonoBehaviour))
            {
                return;
            }
            System.Type tip = c.GetType();
            if (!yontemler.TryGetValue((tip, ad), out MethodInfo yontem))
            {
                yontem = tip.GetMethod(ad, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                yontemler[(tip, ad)] = yontem;
            }
            object[] arguman = yontem?.GetParameters().Length == 1 ? new[] { deger } : null;
            yontem?.Invoke(c, BindingFlags.DoNotWrapExceptions, null, arguman, null);
        }
    }
}
