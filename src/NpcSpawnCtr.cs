/*
 * Inspector settings for an NPC: model name, waypoints, pause time, walk and stand animation
 * names, and speed.
 */
using UnityEngine;

public class NpcSpawnCtr : MonoBehaviour
{
	public string modelName;

	public Vector3[] MovePos;

	public float StayTime = 0.5f;

	public string WalkAni = "run";

	public string StandAni = "idle";

	public float Speed = 1f;

	private bool isInit;
}
