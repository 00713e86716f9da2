/*
 * Moves an effect object in a straight line from a start point to an end point at a set speed,
 * then returns the effect and its carrier to their pools. StartFly parents the effect under this
 * carrier and starts the clock. Update then calls CheckFly each frame while the flight is running.
 */
using UnityEngine;
using mitevex.game;
using mitevex.res;
using mitevex.manager;

public class FlyEffectCtrl : MonoBehaviour
{
    public bool isMainUser;
    public SkillShowData showData;

    private bool isFlying;
    private Vector3 startPos;
    private Vector3 endPos;
    private Vector3 dir;
    private float totalTime;
    private float startTime;
    private bool isFinish;
    private GameObject obj;

    void Start()
    {
    }

    void Update()
    {
        if (!isFlying)
        {
            return;
        }
        CheckFly();
    }

    private void CheckFly()
    {
        float passTime = Time.time - startTime;
        // After the travel time, the first frame only hides the effect and the next frame disposes
        // it. A zero distance reaches this branch at once.
        if (passTime >= totalTime)
        {
            if (!isFinish)
            {
                obj.SetActive(false);
                isFinish = true;
                return;
            }
            Dispose();
            TargetHited();
            return;
        }
        if (!obj.activeSelf)
        {
            obj.SetActive(true);
        }
        transform.rotation = Quaternion.LookRotation(dir);
        // rate goes from 0 to 1. For example, at 0.25 s into a 0.5 s flight the carrier sits
        // halfway along dir.
        float rate = passTime / totalTime;
        transform.position = startPos + new Vector3(dir.x * rate, dir.y * rate, dir.z * rate);
    }

    public void StartFly(GameObject go, Vector3 sPos, Vector3 ePos, float sp)
    {
        // A zero speed would divide by zero in totalTime, so 30 is used instead. For example, 15
        // units at speed 30 gives 0.5 s.
        if (sp == 0)
        {
            sp = 30;
        }
        obj = go;
        obj.transform.SetParent(gameObject.transform, true);
        obj.transform.localPosition = Vector3.zero;
        obj.transform.localRotation = Quaternion.identity;
        obj.SetActive(false);
        isFinish = false;
        transform.position = sPos;
        startPos = sPos;
        endPos = ePos;
        startTime = Time.time;
        totalTime = Vector3.Distance(sPos, ePos) / sp;
        isFlying = true;
        dir = endPos - startPos;
        CheckFly();
    }

    public void Dispose()
    {
        isFlying = false;
        SceneObjectPool.Instance.Despawn(obj);
        SceneFxManager.Instance.RecoverFlyFx(gameObject);
        // Only a carrier not flagged as the main user lowers the shared effect count.
        if (!isMainUser)
        {
            SceneFxManager.Instance.RemoveEffectCount();
        }
    }

    private void TargetHited()
    {
    }
}
