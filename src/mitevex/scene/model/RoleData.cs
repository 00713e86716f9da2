using System;
using UnityEngine;

namespace mitevex.scene.model
{
	/// <summary>
	/// Bind points and skill effects of a body prefab.
	/// </summary>
	public class RoleData : MonoBehaviour
	{
		public Transform wingBind;
		public Transform weapon1Bind;
		public Transform weapon2Bind;
		public Transform weapon1EffectBind;
		public Transform weapon2EffectBind;
		public Transform xpBind;
		public Transform flyingBind;
		public Transform hitBind;
		public Transform fabaoBind;
		public SkillInfo[] skills;

		/// <summary>
		/// The effect of the skill with that id, or "" when the body has none.
		/// </summary>
		public string GetFx(int id)
		{
			if (skills != null)
			{
				for (int i = 0; i < skills.Length; i++)
				{
					if (skills[i] != null && skills[i].id == id)
					{
						return skills[i].fx;
					}
				}
			}
			return string.Empty;
		}
	}

	[Serializable]
	public class SkillInfo
	{
		public int id;
		public string fx;
	}
}
