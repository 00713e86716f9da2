/*
 * Writes the current game time into this renderer's material once, when the object wakes.
 */
using UnityEngine;

public class DissTimeCtr : MonoBehaviour {
	private Renderer render;

	private  void Awake()
	{
		render = GetComponent<Renderer>();
		SetCurTime();
	}
	
	private void SetCurTime()
	{
		render.material.SetFloat ("_CurTime",Time.time);
	}
}
