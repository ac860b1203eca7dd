// Stand-in for the Unity engine's assets and plain components the scripts touch (Sprite, Material, AudioClip,
// AudioSource, Animation, Camera, Skybox, ParticleSystem): they hold what the scripts set; nothing is drawn or heard.
using System;

namespace UnityEngine
{
    public class Sprite : Object { }
    public class AudioClip : Object { }

    public class Material : Object
    {
        public Color color = Color.white;
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public void Play() { }
    }

    public class Animation : Behaviour
    {
        public bool Play() => true;
    }

    public class Camera : Behaviour
    {
        public float aspect = 16f / 9f;
    }

    public class Skybox : Behaviour
    {
        public Material material;
    }

    // A particle system is alive from Play until its duration and its particles' lifetime have passed.
    public class ParticleSystem : Component
    {
        public float duration = 5f, startLifetime = 5f;
        public bool playOnAwake = true;
        [NonSerialized] float playedAt = float.NegativeInfinity, stoppedAt = float.PositiveInfinity;
        [NonSerialized] bool emission = true;

        public bool enableEmission { get => emission; set => emission = value; }
        public void Play() => Play(true);
        public void Play(bool withChildren) { playedAt = Time.time; stoppedAt = float.PositiveInfinity; }
        public void Stop() => stoppedAt = Math.Min(stoppedAt, Time.time);
        public bool IsAlive(bool withChildren) => Time.time < Math.Min(playedAt + duration, stoppedAt) + startLifetime;
        internal override void EngineEnable() { if (playOnAwake) Play(); }
    }
}
