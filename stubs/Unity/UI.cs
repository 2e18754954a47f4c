// Stand-in for Unity's UnityEngine.Events (UnityAction, UnityEvent), UnityEngine.EventSystems (pointer events,
// EventTrigger) and UnityEngine.UI (Graphic, Image, Text, Button, Toggle, ToggleGroup, InputField, ScrollRect, Outline).
// Nothing is drawn; UnityStandIn.Player raises the pointer events.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);
    public delegate void UnityAction<T0, T1>(T0 arg0, T1 arg1);

    public abstract class UnityEventBase
    {
        internal readonly List<Delegate> calls = new List<Delegate>();

        public void RemoveAllListeners() => calls.Clear();
    }

    public class UnityEvent : UnityEventBase
    {
        public void AddListener(UnityAction call) => calls.Add(call);
        public void RemoveListener(UnityAction call) => calls.Remove(call);

        public void Invoke()
        {
            foreach (UnityAction a in calls.ToArray())
                a();
        }
    }

    public class UnityEvent<T0> : UnityEventBase
    {
        public void AddListener(UnityAction<T0> call) => calls.Add(call);
        public void RemoveListener(UnityAction<T0> call) => calls.Remove(call);

        public void Invoke(T0 arg0)
        {
            foreach (UnityAction<T0> a in calls.ToArray())
                a(arg0);
        }
    }
}

namespace UnityEngine.EventSystems
{
    public enum EventTriggerType
    {
        PointerEnter = 0, PointerExit = 1, PointerDown = 2, PointerUp = 3, PointerClick = 4, Drag = 5, Drop = 6,
        Scroll = 7, UpdateSelected = 8, Select = 9, Deselect = 10, Move = 11, InitializePotentialDrag = 12,
        BeginDrag = 13, EndDrag = 14, Submit = 15, Cancel = 16
    }

    public abstract class UIBehaviour : MonoBehaviour { }

    public class EventSystem : UIBehaviour
    {
        /// <summary>
        /// Only holds what is assigned and stays null until then; Unity sets current itself when an
        /// EventSystem is enabled.
        /// </summary>
        public static EventSystem current { get; set; }
    }

    public class BaseEventData
    {
        /// <summary>
        /// The event system argument is ignored here; Unity keeps it for the data's current input
        /// module and selected object.
        /// </summary>
        public BaseEventData(EventSystem eventSystem) { }
    }

    public class PointerEventData : BaseEventData
    {
        public PointerEventData(EventSystem eventSystem) : base(eventSystem) { }

        public Vector2 position { get; set; }
    }

    public class EventTrigger : MonoBehaviour
    {
        /// <summary>
        /// Entries are only stored: no pointer-handler methods here invoke them, unlike Unity's
        /// EventTrigger, which calls the entries matching each event it receives.
        /// </summary>
        public List<Entry> triggers { get; set; } = new List<Entry>();

        [Serializable]
        public class TriggerEvent : UnityEvent<BaseEventData> { }

        [Serializable]
        public class Entry
        {
            public EventTriggerType eventID = EventTriggerType.PointerClick;
            public TriggerEvent callback = new TriggerEvent();
        }
    }
}

namespace UnityEngine.UI
{
    public abstract class Graphic : UIBehaviour
    {
        Color col = Color.white;

        public virtual Color color { get { return col; } set { col = value; } }
    }

    public abstract class MaskableGraphic : Graphic
    {
        public bool maskable { get; set; } = true;
    }

    public class Image : MaskableGraphic
    {
        float fill = 1;

        public Sprite sprite { get; set; }
        public float fillAmount { get { return fill; } set { fill = Math.Max(0, Math.Min(1, value)); } }

        /// <summary>
        /// Empty here; Unity resizes the image's rectangle to its sprite's pixel size.
        /// </summary>
        public void SetNativeSize() { }
    }

    public class Text : MaskableGraphic
    {
        static readonly Regex tags = new Regex("</?(color|b|i|size)(=[^>]*)?>");

        public string text { get; set; } = "";
        public int fontSize { get; set; } = 14;

        // An estimate: CJK characters are fontSize wide, the others half that; rich-text tags take no room.
        public float preferredWidth
        {
            get
            {
                float best = 0;
                // For example, "<b>ab</b>中" at fontSize 14 has its tags stripped and measures 7 +
                // 7 + 14 = 28; with several lines the widest one is returned.
                foreach (string line in tags.Replace(text ?? "", "").Split('\n'))
                {
                    float w = 0;
                    foreach (char c in line)
                        w += c >= 0x2E80 ? fontSize : fontSize * 0.5f;
                    best = Math.Max(best, w);
                }
                return best;
            }
        }
    }

    public class Outline : UIBehaviour { }

    public class Selectable : UIBehaviour
    {
        public bool interactable { get; set; } = true;
    }

    public class Button : Selectable
    {
        public ButtonClickedEvent onClick { get; set; } = new ButtonClickedEvent();

        [Serializable]
        public class ButtonClickedEvent : UnityEvent { }
    }

    public class Toggle : Selectable
    {
        bool on;
        ToggleGroup grp;

        public ToggleEvent onValueChanged { get; set; } = new ToggleEvent();

        [Serializable]
        public class ToggleEvent : UnityEvent<bool> { }

        public ToggleGroup group
        {
            get { return grp; }
            set
            {
                grp?.toggles.Remove(this);
                grp = value;
                if (grp == null)
                    return;
                grp.toggles.Add(this);
                if (on)
                    grp.NotifyToggleOn(this);
            }
        }

        // In a group without allowSwitchOff the last toggle on stays on; turning one on turns the others off.
        public bool isOn
        {
            get { return on; }
            set
            {
                if (grp != null && !value && on && !grp.allowSwitchOff && !grp.AnyOtherOn(this))
                    return;
                if (on == value)
                    return;
                on = value;
                if (on && grp != null)
                    grp.NotifyToggleOn(this);
                onValueChanged.Invoke(on);
            }
        }
    }

    public class ToggleGroup : UIBehaviour
    {
        internal List<Toggle> toggles = new List<Toggle>();

        public bool allowSwitchOff { get; set; }

        internal bool AnyOtherOn(Toggle t) => toggles.Exists(o => o != t && o.isOn);

        public bool AnyTogglesOn() => toggles.Exists(o => o.isOn);

        public void NotifyToggleOn(Toggle toggle)
        {
            foreach (Toggle o in toggles.ToArray())
                if (o != toggle && o.isOn)
                {
                    bool keep = allowSwitchOff;
                    allowSwitchOff = true;
                    o.isOn = false;
                    allowSwitchOff = keep;
                }
        }
    }

    public class InputField : Selectable
    {
        public string text { get; set; } = "";
        public SubmitEvent onEndEdit { get; set; } = new SubmitEvent();

        [Serializable]
        public class SubmitEvent : UnityEvent<string> { }
    }

    public class ScrollRect : UIBehaviour
    {
        /// <summary>
        /// These are plain stored values, neither clamped nor moving anything, where Unity's
        /// setters move the scroll content.
        /// </summary>
        public float verticalNormalizedPosition { get; set; }
        public float horizontalNormalizedPosition { get; set; }
    }
}
