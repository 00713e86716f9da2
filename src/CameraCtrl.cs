using UnityEngine;

/// <summary>
/// The follow camera on "Main Camera": it keeps distance from the target's head at pitch angleY
/// and yaw angleX, and can be taken over by a camera move (PlayCamAni), the XP close-up or a shake.
/// </summary>
public class CameraCtrl : MonoBehaviour
{
	public const string CAMERA_UPDATED = "CAMERA_UPDATED";

	public Transform target;
	public float playerHeight = 1.5f;
	public float distance = 12f;
	public float angleX;
	public float angleY = 45f;
	public float fov = 45f;
	public float RotateUpLimit = 80f;
	public float RotateDownLimit = 10f;
	public float RotateSensitivity = 1f;
	public bool shake;
	public float _shakeRate = 0.5f;
	public Vector3 posRange = new Vector3(0.1f, 0.1f, 0.1f);
	public AnimationCurve anim;
	public bool bPlayingAni;
	public bool gamemode = true;
	public Camera mainCam;
	public new Camera camera;
	public Bloom bloom;
	public ColorCorrectionCurves colorCtrl;
	public DepthOfFieldScatter camDepth;
	public ImageEffect_RadialBlur blurCtrl;
	public ShadowCtrl shadowCtrl;

	private float origAngleX;
	private float origAngleY;
	private float origDistance;
	private float origFov;
	private int origMask;
	private double showListenId = -1;
	private bool xpMode;
	private float shakeStart;
	private Vector3 aniFromPos;
	private Quaternion aniFromRot;
	private Vector3 aniToPos;
	private Quaternion aniToRot;
	private float aniStart;
	private float aniDuration;
	private bool aniRecover;

	public void Awake()
	{
		camera = GetComponent<Camera>();
		if (mainCam == null)
		{
			mainCam = camera;
		}
		origAngleX = angleX;
		origAngleY = angleY;
		origDistance = distance;
		origFov = fov;
		origMask = camera == null ? -1 : camera.cullingMask;
		if (showListenId < 0)
		{
			showListenId = EventDispatcher.AddEventListener("change.camctrl.show", OnShowChange);
		}
	}

	private void OnDestroy()
	{
		EventDispatcher.RemoveEventListener("change.camctrl.show", showListenId);
	}

	/// <summary>
	/// "change.camctrl.show" (CamCtrlEventType id, 0/1) switches bloom, shadow or colour.
	/// </summary>
	private void OnShowChange(object[] args)
	{
		bool on = System.Convert.ToInt32(args[1]) != 0;
		switch (System.Convert.ToInt32(args[0]))
		{
			case CamCtrlEventType.BLOOM:
				SetEnabled(bloom, on);
				break;
			case CamCtrlEventType.SHADOW:
				SetEnabled(shadowCtrl, on);
				break;
			case CamCtrlEventType.COLOR:
				SetEnabled(colorCtrl, on);
				break;
		}
	}

	private static void SetEnabled(Behaviour b, bool on)
	{
		if (b != null)
		{
			b.enabled = on;
		}
	}

	/// <summary>
	/// The follow parameters the map starts with and that the Reset calls return to; the
	/// distance is that of the camera offset (x, y, z).
	/// </summary>
	public void SetOrigCamParam(float x, float y, float position_x, float position_y, float position_z, float fov)
	{
		origAngleX = angleX = x;
		origAngleY = angleY = y;
		float d = new Vector3(position_x, position_y, position_z).magnitude;
		if (d > 0)
		{
			origDistance = distance = d;
		}
		origFov = this.fov = fov;
	}

	public void SetCamDistance(float distanceTo)
	{
		distance = distanceTo;
	}

	public void ResetCamDistance()
	{
		distance = origDistance;
		angleX = origAngleX;
		angleY = origAngleY;
		fov = origFov;
	}

	public void ResetCamLayer()
	{
		if (camera != null)
		{
			camera.cullingMask = origMask;
		}
	}

	/// <summary>
	/// Background colour 0xRRGGBB.
	/// </summary>
	public void SetCameraColor(Camera cam, uint hexColor)
	{
		if (cam != null)
		{
			cam.backgroundColor = new Color(((hexColor >> 16) & 0xFF) / 255f, ((hexColor >> 8) & 0xFF) / 255f, (hexColor & 0xFF) / 255f, 1f);
		}
	}

	/// <summary>
	/// Turns the image effects off (non-zero) or on.
	/// </summary>
	public void SetSceneEffect(int disabled)
	{
		bool on = disabled == 0;
		SetEnabled(bloom, on);
		SetEnabled(colorCtrl, on);
		SetEnabled(camDepth, on);
		SetEnabled(blurCtrl, on);
	}

	/// <summary>
	/// Shakes along posRange, scaled by anim over its length (by _shakeRate without a curve).
	/// </summary>
	public void Shake()
	{
		shake = true;
		shakeStart = Time.time;
	}

	public void Shake(AnimationCurve aniCurve)
	{
		anim = aniCurve;
		Shake();
	}

	/// <summary>
	/// The boss opening camera shakes by range for time seconds.
	/// </summary>
	public void StartShakeKaiChangBoss(float start, float end)
	{
		KaiChangBossCameraCtrl ctrl = GetComponent<KaiChangBossCameraCtrl>();
		if (ctrl != null && ctrl.enabled)
		{
			ctrl.ShakeCamera(start, end);
		}
	}

	/// <summary>
	/// Moves the camera to a fixed pose over duration seconds; following stops until
	/// PlayCamRecoverAni or StopAni.
	/// </summary>
	public void PlayCamAni(Vector3 position, Vector3 eulerAngles, float duration = 0.01f)
	{
		StartAni(position, Quaternion.Euler(eulerAngles), duration, false);
	}

	public void PlayCamRecoverAni(float duration = 0.01f)
	{
		Vector3 pos;
		Quaternion rot;
		FollowPose(out pos, out rot);
		StartAni(pos, rot, duration, true);
	}

	public void StopAni()
	{
		bPlayingAni = false;
	}

	private void StartAni(Vector3 pos, Quaternion rot, float duration, bool recover)
	{
		aniFromPos = transform.position;
		aniFromRot = transform.rotation;
		aniToPos = pos;
		aniToRot = rot;
		aniStart = Time.time;
		aniDuration = Mathf.Max(duration, 0.01f);
		aniRecover = recover;
		bPlayingAni = true;
	}

	/// <summary>
	/// The XP close-up holds the camera at the given pose; switching it off follows again.
	/// </summary>
	public void XPskillSwitch(bool bEnable, Vector3 playerPos, Quaternion playerRot)
	{
		xpMode = bEnable;
		if (bEnable)
		{
			transform.position = playerPos;
			transform.rotation = playerRot;
		}
	}

	/// <summary>
	/// Puts the camera at its follow pose now.
	/// </summary>
	public void Comp()
	{
		Vector3 pos;
		Quaternion rot;
		if (FollowPose(out pos, out rot))
		{
			transform.position = pos;
			transform.rotation = rot;
			EventDispatcher.DispatchEvent(CAMERA_UPDATED);
		}
	}

	private bool FollowPose(out Vector3 pos, out Quaternion rot)
	{
		pos = transform.position;
		rot = transform.rotation;
		if (target == null)
		{
			return false;
		}
		angleY = Mathf.Clamp(angleY, RotateDownLimit, RotateUpLimit);
		Vector3 head = target.position + Vector3.up * playerHeight;
		rot = Quaternion.Euler(angleY, angleX, 0);
		pos = head - rot * Vector3.forward * distance;
		return true;
	}

	private void LateUpdate()
	{
		if (bPlayingAni)
		{
			float t = Mathf.Clamp01((Time.time - aniStart) / aniDuration);
			transform.position = Vector3.Lerp(aniFromPos, aniToPos, t);
			transform.rotation = Quaternion.Slerp(aniFromRot, aniToRot, t);
			if (t >= 1f && aniRecover)
			{
				bPlayingAni = false;
			}
		}
		else if (!xpMode && gamemode)
		{
			Comp();
		}
		if (camera != null)
		{
			camera.fieldOfView = fov;
		}
		if (shake)
		{
			float t = Time.time - shakeStart;
			float length = anim != null && anim.length > 0 ? anim[anim.length - 1].time : _shakeRate;
			if (t > length)
			{
				shake = false;
				return;
			}
			float power = anim != null ? anim.Evaluate(t) : 1f;
			transform.position += Vector3.Scale(posRange, new Vector3(Random.Range(-1f, 1f), Random.Range(-1f, 1f), Random.Range(-1f, 1f))) * power;
		}
	}
}
