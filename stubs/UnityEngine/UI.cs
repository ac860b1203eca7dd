// Stand-in for Unity's UI (UnityEngine.UI: Text, Image, Slider, Button) and UnityEngine.Events: the values the
// scripts set and read, and a button's listeners; every UI object carries a RectTransform.
using System;
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent
    {
        [NonSerialized] readonly List<UnityAction> listeners = new List<UnityAction>();
        public void AddListener(UnityAction call) => listeners.Add(call);
        public void Invoke() { foreach (var l in listeners.ToArray()) l(); }
    }
}

namespace UnityEngine.EventSystems
{
    // Imported by a script; the UI's event system itself is not needed: taps come from the host.
    public class UIBehaviour : MonoBehaviour { }
}

namespace UnityEngine.UI
{
    [RequireComponent(typeof(RectTransform))]
    public class Graphic : Behaviour
    {
        public Color color = Color.white;
    }

    public class Text : Graphic
    {
        public string text = "";
    }

    public class Image : Graphic
    {
        public Sprite sprite;
        public float fillAmount = 1f;
    }

    [RequireComponent(typeof(RectTransform))]
    public class Slider : Behaviour
    {
        public float minValue, maxValue = 1f;
        [NonSerialized] float current;
        public float value { get => current; set => current = Math.Clamp(value, minValue, maxValue); }
    }

    [RequireComponent(typeof(RectTransform))]
    public class Button : Behaviour
    {
        public class ButtonClickedEvent : UnityEvent { }
        // Listeners added from code are not copied with the object, as in Unity.
        [NonSerialized] ButtonClickedEvent clicked = new ButtonClickedEvent();
        public ButtonClickedEvent onClick => clicked;
    }
}
