/*
 * Walks an NPC around the MovePos points in a loop, pausing StayTime seconds at each. Stand and
 * walk phases share one timer, curTime, which is reset to zero at each switch. UpdateState runs
 * before the timer advances, so a zero timer plays the new phase's animation. For walking, it also
 * picks the next point and the leg's duration.
 */
using UnityEngine;

[RequireComponent (typeof(Animation))]
public class NpcPlayCtr : MonoBehaviour {
	
	public float StayTime = 0.5f;
	public Vector3[] MovePos;
	public string WalkAni = "run";
	public string StandAni = "idle";
	public float Speed = 1f;

	private Animation ani;

	private int mIndex;
	private Vector3 startPos;
	private Vector3 nextPos;
	private float scale;
	private float curTime;
	private bool isWalk;
	private float runTime;

	void Start () {
		if(ani == null)
		{
			ani = GetComponent<Animation>();
		}

		// MovePos needs at least two points, because Run reads index 1 next.
		startPos = MovePos[mIndex ++];
		transform.position = startPos;

		Stand();

		isWalk = false;
	}

	void Update () {

		UpdateState();

		curTime += Time.deltaTime;

		if(isWalk)
		{
			if(curTime <= runTime)
			{
				scale = curTime / runTime;
				transform.position = Vector3.Lerp( startPos, nextPos, scale);
			}
			else
			{
				curTime = 0;
				isWalk = false;
				startPos = nextPos;
			}
		}
		else
		{
			if(curTime >= StayTime)
			{
				curTime = 0;
				isWalk = true;
			}
		}

	}

	private void UpdateState()
	{
		if(curTime <= 0)
		{
			if(isWalk)
			{
				Run();
			}
			else
			{
				Stand();
			}
		}

	}

	private void Stand()
	{
		if(ani == null)
		{
			return;
		}
		ani.CrossFade(StandAni);
	}

	private void Run()
	{
		if(ani == null)
		{
			return;
		}

		ani.CrossFade( WalkAni );

		nextPos = MovePos[ mIndex ];
		// Distance divided by Speed gives the leg's seconds. For example, 4 units at Speed 2 gives
		// a runTime of 2, so scale goes from 0 to 1 over 2 seconds.
		runTime = Vector3.Distance( startPos, nextPos ) / Speed;
		transform.LookAt( nextPos );
	
		if( ++mIndex >= MovePos.Length)
		{
			mIndex = 0;
		}
	}
}
