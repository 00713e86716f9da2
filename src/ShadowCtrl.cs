/*
 * Drives a secondary camera that renders into a 256-pixel shadow texture, which a Projector
 * material samples as _ShadowTex through the ShadowMatrix view-projection. Before each render, and
 * only when GetGameLife returns 3, the camera is re-placed above the followed target if the angles
 * or follow distance have changed, and ShadowMatrix is rebuilt. The mapcam.change event resets the
 * cached angles and projection.
 */
using UnityEngine;
using UnityEngine.Rendering;

public class ShadowCtrl : MonoBehaviour {
    public float angleX;
    public float angleY;
    public CameraCtrl camCtrl;
    public Camera mainCam;
    public Camera selfCam;
    public Projector proj;
    /// <summary>
    /// 999 marks "not yet placed", so the first check reports a change for any ordinary angles.
    /// </summary>
    private float oldAngleX = 999, oldAngleY = 999, oldDistance=999;
    private Matrix4x4 matVP;
    private Matrix4x4 m_projMatrix;
    private RenderTexture shadowTexture;
    private float px, py, pz;

    private CommandBuffer mCommandBuf;
    private Material mReplaceMat;
	// Use this for initialization
	void Start () {
        Init();
	}

    void OnEnable()
    {
        if (null != selfCam)
        {
            selfCam.enabled = true;
        }
    }

    void OnDisable()
    {
        if (null != selfCam)
        {
            selfCam.enabled = false;
        }
    }

	void OnPreRender () {
        if (mitevex.game.GameScene.Instance.GetGameLife() != 3)
        {
            return;
        }
        CheckCamPos();

        CreateCameraProjecterMatrix();
        proj.material.SetMatrix("ShadowMatrix", matVP);
    }

    void CheckCamPos()
    {
        if (!CheckNeedReposCam())
        {
            return;
        }
        if (null != camCtrl && null != camCtrl.target)
        {
            // Detaching the object makes the position and rotation below world values.
            base.transform.parent = null;
            Vector3 playerPos = camCtrl.target.position;
            float posX = playerPos.x;
            float posY = playerPos.y + camCtrl.playerHeight;
            float posZ = playerPos.z;

            // The camera sits a quarter of the follow distance from the target, tilted angleY from
            // vertical and turned by angleX. For example, distance 40 with angleY 0 gives py 10
            // and px = pz = 0, which places it straight overhead.
            pz = camCtrl.distance / 4 * Mathf.Sin(angleY * Mathf.Deg2Rad);
            py = camCtrl.distance / 4 * Mathf.Cos(angleY * Mathf.Deg2Rad);
            px = pz * Mathf.Sin(angleX * Mathf.Deg2Rad);
            pz = pz * Mathf.Cos(angleX * Mathf.Deg2Rad);
            base.transform.position = new Vector3(posX + px, posY + py, posZ - pz);
            float rotX = Mathf.Atan(pz / py) * Mathf.Rad2Deg;
            // A pitch of 90 - angleY with yaw -angleX aims the camera back at the target along its
            // offset; angleY 0 gives pitch 90, looking straight down.
            base.transform.rotation = Quaternion.Euler(new Vector3( 90 - angleY, -angleX, 0));
            oldAngleX = angleX;
            oldAngleY = angleY;
            oldDistance = camCtrl.distance;
        }
    }

    bool CheckNeedReposCam()
    {
        if (angleX != oldAngleX || angleY != oldAngleY)
        {
            return true;
        }

        if (null != camCtrl && camCtrl.distance != oldDistance)
        {
            return true;
        }
        return false;
    }
    void Init()
    {
        InitCamParam();
        AddListener();
    }
    private double camChangeListenId = -1;
    void AddListener()
    {
        camChangeListenId = EventDispatcher.AddEventListener("mapcam.change", MainCamChange);
    }

    void OnDestroy()
    {
        EventDispatcher.RemoveEventListener("mapcam.change", camChangeListenId);
    }
    void InitCamParam()
    {
        selfCam.enabled = true;
        //灯光相机参数设置
        int size = 256;
        // R8 stores one 8-bit channel per texel; ARGB32 is the fallback where R8 render textures
        // are unsupported.
        if (SystemInfo.SupportsRenderTextureFormat(RenderTextureFormat.R8))
        {
            shadowTexture = new RenderTexture(size, size, 0, RenderTextureFormat.R8);
        }
        else
        {
            shadowTexture = new RenderTexture(size, size, 0, RenderTextureFormat.ARGB32);
        }
        shadowTexture.name = "shadowTexture" + GetInstanceID();
        shadowTexture.isPowerOfTwo = true;
        shadowTexture.hideFlags = HideFlags.DontSave;
        shadowTexture.antiAliasing = 1;
        selfCam.targetTexture = shadowTexture;

        //projector裁剪参数设置
        proj.nearClipPlane = mainCam.nearClipPlane;
        proj.farClipPlane = mainCam.farClipPlane;
        proj.fieldOfView = 10;

        // Passing true adapts the projection to the platform's render-to-texture convention, and
        // the product maps world space into the shadow camera's clip space.
        matVP = GL.GetGPUProjectionMatrix(selfCam.projectionMatrix, true) * selfCam.worldToCameraMatrix;
        
        proj.material.SetMatrix("ShadowMatrix", matVP);

        CreateCameraProjecterMatrix();
        proj.material.SetMatrix("ShadowMatrix", matVP);

        selfCam.Render();
        proj.material.SetTexture("_ShadowTex", shadowTexture);

        Shader shader = Shader.Find("UnityEffects/ShadowReplace");
        if (null != shader)
        {
            // Each object is drawn with the replacement subshader whose ShadowType tag value
            // matches its own; objects with no match are not drawn.
            selfCam.SetReplacementShader(shader, "ShadowType");
        }
    }

    #region 命令缓冲
    void SwitchCommandBuffer()
    {
        Shader shader = Shader.Find("UnityEffects/ShadowReplace ");
        selfCam.cullingMask = 0;
        selfCam.RemoveAllCommandBuffers();
        
        if ( null != mCommandBuf )
        {
            mCommandBuf.Dispose();
            mCommandBuf = null;
        }
        mCommandBuf = new CommandBuffer();
        selfCam.AddCommandBuffer(CameraEvent.BeforeImageEffectsOpaque, mCommandBuf);

        if (null == mReplaceMat)
        {
            mReplaceMat = new Material(shader);
            mReplaceMat.hideFlags = HideFlags.HideAndDontSave;
        }
    }
    #endregion

    #region 计算矩阵
    private Matrix4x4 camProjectionMatrix;
    private bool isInitMatrix = false;
    void CreateCameraProjecterMatrix()
    {
        // The projection part is cached until MainCamChange clears isInitMatrix; only the view
        // matrix is refreshed on each call.
        if (!isInitMatrix)
        {
            camProjectionMatrix = GL.GetGPUProjectionMatrix(selfCam.projectionMatrix, true);
            isInitMatrix = true;
        }
        matVP = camProjectionMatrix * selfCam.worldToCameraMatrix;
    }
    #endregion

    void MainCamChange(params object[] arg)
    {
        if (null != camCtrl)
        {
            // The orthographic half-height follows the same quarter of the follow distance used
            // for the camera offset.
            selfCam.orthographicSize = camCtrl.distance / 4;
            oldAngleX = 999;
            oldAngleY = 999;
            isInitMatrix = false;
            CheckCamPos();
        }
    }
}
