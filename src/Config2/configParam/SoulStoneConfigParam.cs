/*
 * A soul-stone quality code and three MODE codes that choose how a wash value is computed.
 */
using UnityEngine;

namespace Config2.configParam
{
	public class SoulStoneConfigParam
	{
		//器灵消耗的器魂石品质
		public const int PURPLE_SOUL_STONE = 3;	//紫色器魂石
		
		//器灵洗练值（属性）计算方式
		public const int MODE_ACTUAL_VALUE = 1;
		public const int MODE_PERCENTAGE = 2;
		public const int MODE_EFFECT_ID = 3;		
	}
}
