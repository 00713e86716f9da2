// Stand-in for the Unity UI system: InputField (text, limit, change event, focus).
using System;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
	public partial class InputField : Selectable, IPointerClickHandler
	{
		public enum ContentType { Standard = 0, Autocorrected = 1, IntegerNumber = 2, DecimalNumber = 3, Alphanumeric = 4, Name = 5, EmailAddress = 6, Password = 7, Pin = 8, Custom = 9 }
		public delegate char OnValidateInput(string text, int charIndex, char addedChar);
		[Serializable] public class OnChangeEvent : UnityEvent<string> { }

		[SerializeField] string m_Text = "";
		public Text textComponent;
		public Graphic placeholder;
		public int characterLimit;
		public OnChangeEvent onValueChanged = new OnChangeEvent();

		public bool isFocused { get; private set; }

		/// <summary>
		/// Setting the text cuts it to characterLimit, shows it in textComponent and raises onValueChanged.
		/// </summary>
		public string text
		{
			get { return m_Text; }
			set
			{
				string v = value ?? "";
				if (characterLimit > 0 && v.Length > characterLimit) v = v.Substring(0, characterLimit);
				if (m_Text == v) return;
				m_Text = v;
				if (textComponent != null) textComponent.text = v;
				if (placeholder != null) placeholder.enabled = v.Length == 0;
				onValueChanged.Invoke(v);
			}
		}

		public void ActivateInputField() { isFocused = true; }

		public virtual void OnPointerClick(PointerEventData eventData)
		{
			if (IsActive() && IsInteractable()) ActivateInputField();
		}
	}
}
