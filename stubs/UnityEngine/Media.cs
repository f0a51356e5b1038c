// Stand-in for the Unity engine's assets and their players: textures, fonts, clips, materials,
// renderers, audio sources and the legacy Animation component. Nothing is drawn or heard: they
// keep the state the scripts read back (what plays, for how long, in which colour).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Texture : Object
    {
        public int width = 128, height = 128;
    }

    public class Texture2D : Texture
    {
        public Texture2D(int width, int height) { this.width = width; this.height = height; }
    }

    public class Font : Object { }

    public class AudioClip : Object
    {
        public float length = 3f;
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool loop;
        public bool isPlaying { get; private set; }
        public float time;
        bool oneShot;

        public void Play()
        {
            isPlaying = true;
            time = 0;
            Engine.Sounds.Add("play " + (clip != null ? clip.name : "nothing") + " on " + name);
        }
        public void Stop() { isPlaying = false; time = 0; }
        public void PlayOneShot(AudioClip clip) { PlayOneShot(clip, 1f); }
        public void PlayOneShot(AudioClip clip, float volumeScale) { Engine.Sounds.Add("one-shot " + (clip != null ? clip.name : "nothing") + " on " + name); }

        /// <summary>As in the engine: a new "One shot audio" object plays the clip there and is removed when it ends.</summary>
        public static void PlayClipAtPoint(AudioClip clip, Vector3 position)
        {
            var go = new GameObject("One shot audio");
            go.transform.position = position;
            AudioSource source = go.AddComponent<AudioSource>();
            source.clip = clip;
            source.oneShot = true;
            source.Play();
        }

        /// <summary>Audio runs on real time; a clip that is not looped stops at its end.</summary>
        internal void Advance()
        {
            if (!isPlaying) return;
            time += Engine.FrameTime;
            if (clip != null && time >= clip.length)
            {
                if (loop) time -= clip.length;
                else { Stop(); if (oneShot) Engine.Destroy(gameObject); }
            }
        }
    }

    public enum WrapMode { Default = 0, Once = 1, Clamp = 1, Loop = 2, PingPong = 4, ClampForever = 8 }

    public class AnimationClip : Object
    {
        public float length = 1f;
    }

    public class AnimationState
    {
        public string name;
        public AnimationClip clip;
        public WrapMode wrapMode;
        public int layer;
        public float speed = 1f;
        public float time;
        public bool enabled;
        public float length { get { return clip != null ? clip.length : 1f; } }
    }

    /// <summary>States by name; Play stops the others of its layer, and a Once state ends after its length.</summary>
    public class Animation : Behaviour
    {
        Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
        WrapMode mode;
        string queued;

        public WrapMode wrapMode
        {
            get { return mode; }
            set { mode = value; foreach (AnimationState s in states.Values) s.wrapMode = value; }
        }

        public void AddClip(AnimationClip clip, string newName)
        {
            states[newName] = new AnimationState { name = newName, clip = clip, wrapMode = mode };
        }

        /// <summary>A state the scene did not give is made on first use, one second long.</summary>
        public AnimationState this[string name]
        {
            get
            {
                if (!states.ContainsKey(name)) AddClip(new AnimationClip { name = name }, name);
                return states[name];
            }
        }

        public bool Play(string name)
        {
            AnimationState state = this[name];
            foreach (AnimationState s in states.Values) if (s.layer == state.layer && s != state) { s.enabled = false; s.time = 0; }
            state.enabled = true;
            state.time = 0;
            return true;
        }
        public void CrossFade(string name) { Play(name); }
        /// <summary>Plays the state once nothing else is playing.</summary>
        public AnimationState PlayQueued(string name) { queued = name; return this[name]; }
        public bool IsPlaying(string name) { return states.ContainsKey(name) && states[name].enabled; }
        public bool isPlaying { get { return states.Values.Any(s => s.enabled); } }
        public void Stop() { foreach (AnimationState s in states.Values) { s.enabled = false; s.time = 0; } }

        internal void Advance()
        {
            foreach (AnimationState s in states.Values.Where(s => s.enabled))
            {
                s.time += Time.deltaTime * s.speed;
                WrapMode w = s.wrapMode == WrapMode.Default ? mode : s.wrapMode;
                if ((w == WrapMode.Default || w == WrapMode.Once) && s.time >= s.length) { s.enabled = false; s.time = 0; }
            }
            if (queued != null && !isPlaying) { Play(queued); queued = null; }
        }

        internal override Component CloneFor(GameObject owner)
        {
            Animation copy = (Animation)base.CloneFor(owner);
            copy.states = states.ToDictionary(p => p.Key, p => new AnimationState
            {
                name = p.Value.name, clip = p.Value.clip, wrapMode = p.Value.wrapMode, layer = p.Value.layer, speed = p.Value.speed
            });
            return copy;
        }
    }

    public class Material : Object
    {
        public Color color = Color.white;
        public Texture mainTexture;
        public Vector2 mainTextureOffset;
        public void SetTextureOffset(string propertyName, Vector2 offset) { mainTextureOffset = offset; }
        internal Material Copy() { return new Material { name = name, color = color, mainTexture = mainTexture, mainTextureOffset = mainTextureOffset }; }
    }

    public class Renderer : Component
    {
        public bool enabled = true;
        public Material material = new Material();

        internal override Component CloneFor(GameObject owner)
        {
            Renderer copy = (Renderer)base.CloneFor(owner);
            copy.material = material.Copy();
            return copy;
        }
    }

    public class MeshRenderer : Renderer { }

    /// <summary>
    /// A scene holds an asset in each public asset field; here each such field left empty gets a
    /// blank placeholder named after it.
    /// </summary>
    static class Placeholders
    {
        internal static void Fill(Component c)
        {
            for (Type t = c.GetType(); t != null && t != typeof(MonoBehaviour) && c is MonoBehaviour; t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
                {
                    if (f.GetValue(c) != null) continue;
                    Type type = f.FieldType;
                    if (type == typeof(Texture) || type == typeof(Texture2D)) f.SetValue(c, new Texture2D(128, 128) { name = f.Name });
                    else if (type == typeof(AudioClip)) f.SetValue(c, new AudioClip { name = f.Name });
                    else if (type == typeof(Font)) f.SetValue(c, new Font { name = f.Name });
                    else if (type == typeof(AnimationClip)) f.SetValue(c, new AnimationClip { name = f.Name });
                    else if (type == typeof(GUIStyle)) f.SetValue(c, new GUIStyle { name = f.Name });
                }
        }
    }
}
