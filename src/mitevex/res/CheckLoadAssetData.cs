/*
 * Holds the bundle name, asset name, type, callback and arguments of an asset load.
 */
using System;
using UnityEngine;


namespace mitevex.res
{
	public class CheckLoadAssetData
	{
		public string assetBundleName;
		public string assetName;
		public Type type;
		public LoadAssetCallback callback;
		public object[] param;
        public CheckLoadAssetData()
		{
		}
	}
}
