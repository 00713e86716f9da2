/*
 * Inspector-assigned references: a camera, a ShakeCamera, a background object, roots labeled with
 * text, and effect root transforms.
 */
using System;
using UnityEngine;

public class RoleSelect3D : MonoBehaviour
{
	[Serializable]
	public class Root
	{
		public string text;

		public Transform root;
	}

	public Camera mMainCamera;

	public ShakeCamera mShakeCamera;

	public GameObject mBackground;

	public RoleSelect3D.Root[] mRoots;

	public Transform[] mEffectRoots;
}
