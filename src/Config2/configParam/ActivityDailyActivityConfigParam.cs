/*
 * Integer codes for daily activity entries: four open types (window name, map, NPC id, command),
 * five ACTIVITY_KIND_SHOW values from 0 to 4, and two TYPE ids.
 */
using UnityEngine;

namespace Config2.configParam
{
	public class ActivityDailyActivityConfigParam
	{
		public const int OPEN_TYPE_WINDOW_NAME = 1;
		public const int OPEN_TYPE_MAP = 2;
		public const int OPEN_TYPE_NPCID = 3;
		public const int OPEN_TYPE_CMD = 4;
		
		public const int ACTIVITY_KIND_SHOW_INSERVER = 1;
		public const int ACTIVITY_KIND_SHOW_KUAFU = 2;
		public const int ACTIVITY_KIND_SHOW_ALL = 3;
		public const int ACTIVITY_KIND_SHOW_LIANFU = 4;
		public const int ACTIVITY_KIND_SHOW_ICON = 0;
		
		public const int TYPE_ZHNEYING = 8;
		public const int TYPE_XIANSHOU = 14; 
		
	}
}
