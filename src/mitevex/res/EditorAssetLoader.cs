/*
 * LoadAssetInEditor ignores its arguments and always returns null; the class holds no state.
 */
using System;
using UnityEngine;
using mitevex.util;


namespace mitevex.res
{
	public class EditorAssetLoader
	{
		public EditorAssetLoader ()
		{
		}
		
		public static UnityEngine.Object LoadAssetInEditor(string assetBundleName, string assetName, Type type) {
            return null;
		}
	}
}
