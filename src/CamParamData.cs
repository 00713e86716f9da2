/*
 * Plain data holder for camera settings: two angles, distance, field of view, height, a depth
 * value and a target Npc.
 */
using mitevex.game;
using mitevex.scene.view;
using UnityEngine;

public class CamParamData
{
	public float angleX;

	public float angleY;

	public float distance;

	public float fov;

	public float height;

	public float depthValue;

	public Npc targetRole;
}
