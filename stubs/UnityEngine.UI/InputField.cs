// Stand-in for the Unity UI system: InputField (text, limits, validation, change and end-edit events).
using System;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
	public partial class InputField : Selectable, IPointerClickHandler
	{
		public enum ContentType { Standard = 0, Autocorrected = 1, IntegerNumber = 2, DecimalNumber = 3, Alphanumeric = 4, Name = 5, EmailAddress = 6, Password = 7, Pin = 8, Custom = 9 }
		public enum InputType { Standard = 0, AutoCorrect = 1, Password = 2 }
		public enum CharacterValidation { None = 0, Integer = 1, Decimal = 2, Alphanumeric = 3, Name = 4, EmailAddress = 5 }
		public enum LineType { SingleLine = 0, MultiLineSubmit = 1, MultiLineNewline = 2 }
		public delegate char OnValidateInput(string text, int charIndex, char addedChar);
		[Serializable] public class SubmitEvent : UnityEvent<string> { }
		[Serializable] public class OnChangeEvent : UnityEvent<string> { }

		[SerializeField] string m_Text = "";
		public Text textComponent;
		public Graphic placeholder;
		public int characterLimit;
		public ContentType contentType;
		public InputType inputType;
		public CharacterValidation characterValidation;
		public LineType lineType;
		public bool readOnly;
		public OnChangeEvent onValueChanged = new OnChangeEvent();
		public SubmitEvent onEndEdit = new SubmitEvent();
		public OnValidateInput onValidateInput;

		public bool isFocused { get; private set; }
		public bool multiLine { get { return lineType != LineType.SingleLine; } }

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

		/// <summary>
		/// Typed characters: each goes through onValidateInput (a '\0' result drops it).
		/// </summary>
		public void AppendText(string input)
		{
			if (readOnly || input == null) return;
			string t = m_Text;
			foreach (char ch in input)
			{
				char c = onValidateInput != null ? onValidateInput(t, t.Length, ch) : ch;
				if (c != '\0') t += c;
			}
			text = t;
		}

		public void ActivateInputField() { isFocused = true; }

		public void DeactivateInputField()
		{
			if (!isFocused) return;
			isFocused = false;
			onEndEdit.Invoke(m_Text);
		}

		public virtual void OnPointerClick(PointerEventData eventData)
		{
			if (IsActive() && IsInteractable()) ActivateInputField();
		}
	}
}
