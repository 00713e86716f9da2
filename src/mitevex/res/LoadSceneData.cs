/*
 * Describes a scene load: the bundle and scene names default to empty, and the additive and
 * loadOnly flags default to false.
 */
using UnityEngine;
using mitevex.util;


namespace mitevex.res
{
	public class LoadSceneData
	{
		public string assetBundleName = string.Empty;
		public string sceneName = string.Empty;
		public bool isAddtive = false;
		
		/*配图，水印图所用，客户端要屏蔽加载场景界面*/
		public bool loadOnly = false;
        public LoadSceneData()
		{
		}
	}
}
