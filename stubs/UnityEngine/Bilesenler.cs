// Stand-in for the Unity engine (no registry serves it): the built-in components that the game's
// scripts call. They keep what the scripts set and nothing more: a Rigidbody2D moves nothing (bodies
// move only through their Transform) and AddForce adds force x fixed step (mass 1) to its velocity;
// an Animator stores its parameters; an AudioSource only knows whether it is playing.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Rigidbody2D : Component
    {
        public Vector2 velocity;
        public float gravityScale = 1;

        public void AddForce(Vector2 force)
        {
            velocity += force * Time.fixedDeltaTime;
        }
    }

    public class Animator : Component
    {
        readonly Dictionary<string, object> parametreler = new Dictionary<string, object>();

        public void SetBool(string name, bool value) => parametreler[name] = value;
        public void SetInteger(string name, int value) => parametreler[name] = value;
        public bool GetBool(string name) => parametreler.TryGetValue(name, out object d) && (bool)d;
        public int GetInteger(string name) => parametreler.TryGetValue(name, out object d) ? (int)d : 0;
    }

    public class AudioSource : Component
    {
        public bool isPlaying { get; private set; }

        public void Play() => isPlaying = true;
        public void Pause() => isPlaying = false;
        public void Stop() => isPlaying = false;
    }

    public class Collider2D : Component
    {
        public bool isTrigger;
    }

    public class BoxCollider2D : Collider2D
    {
    }

    public class SpriteRenderer : Component
    {
        public Color color = new Color(1, 1, 1, 1);
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text = "";
        public Color color = new Color(1, 1, 1, 1);
    }
}
