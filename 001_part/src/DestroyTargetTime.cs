using System;
using UnityEngine;

[Serializable]
public partial class DestroyTargetTime : MonoBehaviour
{
    public DestroyTargetTime(){destroyTime=5;}
    public override void Start () {
		// Destroy with a delay schedules removal of the whole object after destroyTime seconds.
		UnityEngine.Object.Destroy(gameObject,destroyTime);
	}
	public override void Update () {}
	public override void Main () {}
}
