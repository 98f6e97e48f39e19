// Stand-in for the Unity engine's UI and pointer events, as the launcher's scripts use them.
using System;

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text = "";
    }

    public class Button : Component
    {
    }

    public class Image : Component
    {
        public Sprite sprite;
    }

    public class Toggle : Component
    {
        bool on;

        public event Action<bool> onValueChanged;

        // A change calls the value-change listeners; setting the same value does not.
        public bool isOn
        {
            get
            {
                return on;
            }
            set
            {
                if (on != value)
                {
                    on = value;
                    onValueChanged?.Invoke(value);
                }
            }
        }
    }
}

namespace UnityEngine.EventSystems
{
    public class PointerEventData
    {
    }

    public interface IPointerEnterHandler
    {
        void OnPointerEnter(PointerEventData eventData);
    }

    public interface IPointerExitHandler
    {
        void OnPointerExit(PointerEventData eventData);
    }
}
