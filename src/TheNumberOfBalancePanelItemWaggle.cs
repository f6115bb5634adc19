/*
 * Rocks an item about its local Z axis with DOTween until isStopWaggle is set. StartWaggle
 * launches the ItemWaggle coroutine, which starts a new swing sequence every 1.5 seconds.
 */
using DG.Tweening;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


public class TheNumberOfBalancePanelItemWaggle : MonoBehaviour
{
    [HideInInspector]
    public bool isStopWaggle = false;
    [HideInInspector]
    public GameObject questionMarkItem;
    #region 物品摇晃
    public void StartWaggle(float waitTime, GameObject item, float waggleAngle, float waggleTime)
    {
        StartCoroutine(ItemWaggle(waitTime, item, waggleAngle, waggleTime));
    }

    public IEnumerator ItemWaggle(float waitTime, GameObject item, float waggleAngle, float waggleTime)
    {
        do
        {
            // Each pass queues five tweens of waggleTime each (+angle, -angle, +angle, -angle,
            // back to 0), so one swing lasts 5 × waggleTime, e.g. 0.3 s gives 1.5 s, matching the
            // loop wait.
            Sequence sequence = DOTween.Sequence();
            sequence.Append(item.transform.DOLocalRotateQuaternion(Quaternion.Euler(0, 0, waggleAngle), waggleTime));
            sequence.Append(item.transform.DOLocalRotateQuaternion(Quaternion.Euler(0, 0, -waggleAngle), waggleTime));
            sequence.Append(item.transform.DOLocalRotateQuaternion(Quaternion.Euler(0, 0, waggleAngle), waggleTime));
            sequence.Append(item.transform.DOLocalRotateQuaternion(Quaternion.Euler(0, 0, -waggleAngle), waggleTime));
            sequence.Append(item.transform.DOLocalRotateQuaternion(Quaternion.Euler(0, 0, 0), waggleTime));
            // The next sequence starts after this fixed wait whatever waggleTime is, so a
            // waggleTime above 0.3 lets swings overlap.
            yield return new WaitForSeconds(1.5f);
        } while (!isStopWaggle);
        item.transform.rotation = new Quaternion(0, 0, 0, 0);
        StopCoroutine(ItemWaggle(0, item, 0, 0));
        yield return new WaitForSeconds(waitTime);
    }
    #endregion
}
