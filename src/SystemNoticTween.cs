/*
 * Animates a notice text inside bgRect through numbered statuses. Status 10 scrolls the text left
 * until it has fully passed the background's left side. Status 20 slides it up from below to zero,
 * then switches to 21, which holds for three seconds in a coroutine before 22 slides it up by one
 * text height. Update moves contentRect by speed units per second and calls moveEnd on the frame a
 * move finishes.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System;


public class SystemNoticTween : MonoBehaviour
{
    public RectTransform contentRect;
    Text contentText;
    public RectTransform bgRect;
    public Action moveEnd;
    private int curStatus = -1;
    Coroutine stayRoutine;
    bool isMove = false;
    int moveSpeed = 0;
    float endY;
    float endX;

	void Awake () {
	
	}

	void Start () {
	
	}

    public void StartMove(int status,int speed) {
        // A pending hold is cancelled so that an older timer cannot push a new notice into status
        // 22.
        if (stayRoutine != null)
        {
            StopCoroutine(stayRoutine);
            stayRoutine = null;
        }
        // contentText is looked up lazily because status 10 needs its preferredWidth.
        if (contentText == null)
        {
            contentText = contentRect.GetComponent<Text>();
        }

        if (status == 10)
        {
            bgRect.anchoredPosition = Vector2.zero;
            contentRect.pivot = new Vector2(0, 0.5f);
            contentRect.anchoredPosition = new Vector2(bgRect.rect.width / 2, 0);
           
            // For a 600-wide background and 400-wide text, the start x is 300 and endX is
            // -(300+400) = -700. The scroll then covers 1000 units, which takes 10s at speed 100.
            endX = -(bgRect.rect.width / 2 + contentText.preferredWidth);

        }
        else if (status == 20)
        {
            bgRect.anchoredPosition = Vector2.zero;
            contentRect.pivot = new Vector2(0.5f, 0.5f);
            contentRect.anchoredPosition = new Vector2(0,-contentRect.rect.height);
 
            endY = 0;
        }
        else if (status == 21)
        {
            stayRoutine = StartCoroutine(WaitStay(3));
        }
        else if (status == 22)
        {
            // Status 20 left the text at zero, so this moves it up exactly one text height.
            endY = contentRect.rect.height;
        }
       
            // These run for every status, including 21, so the speed is kept for the coroutine's
            // later StartMove(22) call.
            moveSpeed = speed;
            curStatus = status;
            isMove = true;
    }
    IEnumerator WaitStay(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        stayRoutine = null;
        StartMove(22, moveSpeed);
    }

    void Update() {
        if (!isMove) return;

        if (curStatus == 10)
        {
            if (contentRect.anchoredPosition.x > endX)
            {
                contentRect.anchoredPosition = new Vector2(contentRect.anchoredPosition.x - Time.deltaTime * moveSpeed, 0);
            }
            else
            {
                isMove = false;
            }
        }
        else if (curStatus == 20)
        {
            if (contentRect.anchoredPosition.y < endY)
            {
                contentRect.anchoredPosition = new Vector2(0, contentRect.anchoredPosition.y + Time.deltaTime * moveSpeed);
            }
            else {
                // Snapping to zero removes any overshoot from the last step before the hold
                // begins.
                contentRect.anchoredPosition = Vector2.zero;
                StartMove(21,moveSpeed) ;
            }
        }
        else if (curStatus == 21)
        {
        }
        else if (curStatus == 22)
        {
            if (contentRect.anchoredPosition.y < endY)
            {
                contentRect.anchoredPosition = new Vector2(0, contentRect.anchoredPosition.y + Time.deltaTime * moveSpeed);
            }
            else {
                isMove = false;
            }
        }
        

        // Status 21 never clears isMove and 20 hands off to 21, so moveEnd fires only when 10 or
        // 22 finishes.
        if (!isMove) {
            if (moveEnd != null)
            {
                moveEnd();
            }
        }
    }
}
