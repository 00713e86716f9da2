/*
 * A Selectable that flips isOn on each click while interactable. The setter shows active or
 * deactive to match and raises onValueChanged only when the value really changes. Start draws the
 * initial off state, which the setter would skip.
 */
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace User
{
    /// <summary>
    /// A toggle drawn by two graphics: active shows while on, deactive while off.
    /// </summary>
    public class UIToggle : Selectable, IPointerClickHandler
    {
        public Graphic active;
        public Graphic deactive;
        public Toggle.ToggleEvent onValueChanged = new Toggle.ToggleEvent();

        bool m_IsOn = false;

        public bool isOn
        {
            get { return m_IsOn; }
            set
            {
                // Setting the current value again changes nothing and raises no event.
                if (m_IsOn == value)
                    return;
                m_IsOn = value;
                UpdateGraphic();
                onValueChanged.Invoke(m_IsOn);
            }
        }

        protected override void Start()
        {
            base.Start();
            // m_IsOn starts false and the setter ignores equal values, so the graphics are synced
            // here once.
            UpdateGraphic();
        }

        public void OnPointerClick(PointerEventData eventData)
        {
            if (!IsInteractable())
                return;
            isOn = !isOn;
        }

        void UpdateGraphic()
        {
            if (active != null)
                active.gameObject.SetActive(m_IsOn);
            if (deactive != null)
                deactive.gameObject.SetActive(!m_IsOn);
        }
    }
}
