/*
 * Wraps a loaded AssetBundle with a per-bundle isUnloadLoadedAssets flag that defaults to false.
 */
using UnityEngine;
using sw.mini;


namespace mitevex.res
{
	public class LoadedAssetBundle
	{
		public AssetBundle m_AssetBundle;
		public bool isUnloadLoadedAssets = false;
		
		
		public LoadedAssetBundle (AssetBundle assetBundle)
		{
			m_AssetBundle = assetBundle;
		}
		
		
	}
}
