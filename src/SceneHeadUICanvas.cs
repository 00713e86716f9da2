using UnityEngine;
using UnityEngine.UI;
using mitevex.util;

/// <summary>
/// Keeps the name and talk labels of a scene model on the UI at the model position plus their
/// offsets, seen through TargetCamera.
/// </summary>
public class SceneHeadUICanvas : MonoBehaviour
{
    public Transform TargetModel;
    public Camera TargetCamera;
    public RectTransform NameUI;
    public RectTransform TalkUI;
    public Vector3 NameOffest;
    public Vector3 TalkOffest;
    public bool IsMainPlayer = false;

    void LateUpdate()
    {
        if (TargetModel == null || TargetCamera == null)
            return;

        CanvasScaler scaler = UGUICSUtil.GetCanvasScaler();
        if (scaler == null)
            return;

        Vector3 pos = TargetModel.position;
        if (NameUI != null)
            NameUI.anchoredPosition = UGUICSUtil.WorldPossToUguiPosByCam(TargetCamera, pos + NameOffest, scaler);
        if (TalkUI != null)
            TalkUI.anchoredPosition = UGUICSUtil.WorldPossToUguiPosByCam(TargetCamera, pos + TalkOffest, scaler);
    }
}
