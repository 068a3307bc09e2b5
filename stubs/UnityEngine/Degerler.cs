// Stand-in for the Unity engine (no registry serves it): the value types and static services that the
// game's scripts call. Time runs at 60 frames a second with a 0.02 s fixed step; Random wraps
// System.Random; PlayerPrefs keeps its values in the file PlayerPrefs.txt in the working folder.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }

        public static Vector2 up => new Vector2(0, 1);
        public static Vector2 left => new Vector2(-1, 0);
        public static Vector2 right => new Vector2(1, 0);

        public static Vector2 operator +(Vector2 a, Vector2 b) => new Vector2(a.x + b.x, a.y + b.y);
        public static Vector2 operator *(Vector2 a, float d) => new Vector2(a.x * d, a.y * d);
        public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0);
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public Vector3(float x, float y) : this(x, y, 0) { }

        public static Vector3 forward => new Vector3(0, 0, 1);

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }
    }

    public static class Random
    {
        static System.Random kaynak = new System.Random();

        public static void InitState(int seed)
        {
            kaynak = new System.Random(seed);
        }

        /// <summary>maxExclusive is left out, as in Unity's int Range.</summary>
        public static int Range(int minInclusive, int maxExclusive)
        {
            return kaynak.Next(minInclusive, maxExclusive);
        }
    }

    public static class Time
    {
        /// <summary>
        /// Fixed at 1/60 s, where Unity measures each frame, so a run moves the same every time.
        /// </summary>
        public static float deltaTime => 1f / 60;
        public static float fixedDeltaTime => 0.02f;
    }

    public static class PlayerPrefs
    {
        static readonly string dosya = Path.Combine(Directory.GetCurrentDirectory(), "PlayerPrefs.txt");
        internal static Dictionary<string, string> degerler;

        static Dictionary<string, string> Degerler => degerler ??= File.Exists(dosya)
            ? File.ReadAllLines(dosya).Select(s => s.Split('\t', 2)).ToDictionary(p => p[0], p => p[1])
            : new Dictionary<string, string>();

        public static int GetInt(string key, int defaultValue = 0)
        {
            return Degerler.TryGetValue(key, out string d) && int.TryParse(d, NumberStyles.Integer, CultureInfo.InvariantCulture, out int i) ? i : defaultValue;
        }

        public static string GetString(string key, string defaultValue = "")
        {
            return Degerler.TryGetValue(key, out string d) ? d : defaultValue;
        }

        public static void SetInt(string key, int value)
        {
            SetString(key, value.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>Writes the file only when the value changes.</summary>
        public static void SetString(string key, string value)
        {
            if (!Degerler.TryGetValue(key, out string d) || d != value)
            {
                Degerler[key] = value;
                Yaz();
            }
        }

        public static void DeleteAll()
        {
            Degerler.Clear();
            Yaz();
        }

        static void Yaz()
        {
            // Writes the file at once on each change; Unity keeps changes in memory until
            // PlayerPrefs.Save or quitting.
            File.WriteAllLines(dosya, Degerler.Select(p => p.Key + "\t" + p.Value));
        }
    }

    public static class Application
    {
        public static void Quit()
        {
            // Only stops further frames in Motor.Calistir, where Unity closes the running player.
            Motor.Kapandi = true;
        }
    }

    public static class AudioListener
    {
        public static float volume = 1;
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
    }

    public static class SceneManager
    {
        static string aktif = "";

        /// <summary>Raised after a load has removed the old scene's objects: scenes aren't written,
        /// so the host creates the new scene's objects here.</summary>
        public static event System.Action<Scene> sceneLoaded;

        /// <summary>Takes effect at the end of the frame.</summary>
        public static void LoadScene(string sceneName)
        {
            Motor.yuklenecek = sceneName;
        }

        public static Scene GetActiveScene()
        {
            return new Scene { name = aktif };
        }

        internal static void Yukle(string sahne)
        {
            foreach (GameObject g in Motor.nesneler.Where(g => !g.transform.root.gameObject.kalici).ToArray())
            {
                Motor.YokEt(g);
            }
            aktif = sahne;
            sceneLoaded?.Invoke(GetActiveScene());
        }
    }
}
