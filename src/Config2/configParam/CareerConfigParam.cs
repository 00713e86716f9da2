/*
 * Four career ids, 1 to 4, and two type codes: TYPE_PHYSIC is 1 and TYPE_MAGIC is 2.
 */
using UnityEngine;

namespace Config2.configParam
{
	public class CareerConfigParam
	{
		public const int QIMEN 				= 1; 
		public const int LIEYU 				= 2; 
		public const int KUANGDAO			= 3; 
		public const int WANFA				= 4; 		

		public const int TYPE_PHYSIC		= 1; 
		public const int TYPE_MAGIC			= 2; 
	}
	
	
}
