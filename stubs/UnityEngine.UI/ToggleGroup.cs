// Stand-in for the Unity UI system: ToggleGroup.
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
	/// <summary>
	/// Keeps at most one of its toggles on.
	/// </summary>
	public partial class ToggleGroup : UIBehaviour
	{
		readonly List<Toggle> m_Toggles = new List<Toggle>();

		public void RegisterToggle(Toggle toggle) { if (!m_Toggles.Contains(toggle)) m_Toggles.Add(toggle); }
		public void UnregisterToggle(Toggle toggle) { m_Toggles.Remove(toggle); }

		/// <summary>
		/// Unlike Unity, which throws for a toggle not in the group, this stub checks nothing.
		/// </summary>
		public void NotifyToggleOn(Toggle toggle)
		{
			foreach (Toggle t in m_Toggles.ToArray())
				if (t != toggle) t.isOn = false;
		}
	}

	public partial class Toggle
	{
		ToggleGroup m_Group;

		public ToggleGroup group
		{
			get { return m_Group; }
			set
			{
				if (m_Group != null) m_Group.UnregisterToggle(this);
				m_Group = value;
				if (m_Group != null)
				{
					m_Group.RegisterToggle(this);
					if (isOn) m_Group.NotifyToggleOn(this);
				}
			}
		}
	}
}
