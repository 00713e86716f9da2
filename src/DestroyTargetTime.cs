/*
 * Schedules this game object's destruction a set number of seconds after Start runs.
 */
using System;
using UnityEngine;

[Serializable]
public partial class DestroyTargetTime : MonoBehaviour
{
    /// <summary>
    /// The delay defaults to 5 seconds.
    /// </summary>
    public DestroyTargetTime(){destroyTime=5;}
    public void Start () {
		UnityEngine.Object.Destroy(gameObject,destroyTime);
	}
	public void Update () {}
	public void Main () {}
}
