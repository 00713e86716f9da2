using System.Collections.Generic;
using UnityEngine;

namespace mitevex.game
{
	/// <summary>
	/// Skill cooldowns: skill id to the time (Time.realtimeSinceStartup) it is ready again. A skill
	/// without an entry is ready.
	/// </summary>
	public class CDManager
	{
		private static CDManager _instance;
		private Dictionary<int, float> _readyTime = new Dictionary<int, float>();

		public static CDManager Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new CDManager();
				}
				return _instance;
			}
		}

		public bool checkSkillCD(int skillId)
		{
			float tm;
			return !_readyTime.TryGetValue(skillId, out tm) || Time.realtimeSinceStartup >= tm;
		}

		public void clearSkillCD(int skillId)
		{
			_readyTime.Remove(skillId);
		}

		public void ClearAll()
		{
			_readyTime.Clear();
		}

		/// <summary>
		/// Drops the cooldowns that are over.
		/// </summary>
		public void RefreshAllSkillCD()
		{
			List<int> ids = new List<int>(_readyTime.Keys);
			for (int i = 0; i < ids.Count; i++)
			{
				if (checkSkillCD(ids[i]))
				{
					_readyTime.Remove(ids[i]);
				}
			}
		}
	}
}
