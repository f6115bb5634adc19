/*
 * A pull point in the circle game. Initi stores its group, its two hand images, its parent and
 * position outside the circle, its two neighbours there, and the callback that moves a whole
 * group. SetTargetPoint tweens the point to a world position and records which two points its
 * hands now hold. RefreshNowInfo sends it back outside with its starting neighbours. Every frame,
 * Update keeps each hand halfway between the point and one neighbour. A release hands the group id
 * and the opposite of the current side to the callback, which decides where all points of the
 * group go.
 */
using System;
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
/// <summary>
/// 牵引的点：点一下或拖一下，整组进圈或出圈；两只小手拉着左右两个相邻的点
/// </summary>
public class CalculationPullPrefabControl : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
    private int _GroupId;//所在的组
    private Image _ImaHand1;//拉着第一个相邻点的手
    private Image _ImaHand2;//拉着第二个相邻点的手
    private Transform _BelowPointParent;//圈外的父级
    private Vector3 _StartPosition;//圈外的位置(世界坐标)
    private Transform _StartTarget1;//圈外相邻的点
    private Transform _StartTarget2;
    private Transform _Target1;//当前相邻的点
    private Transform _Target2;
    private bool _IsAbove;//是否在圈里
    private Action<int, bool> _SetAbovePointObject;//整组进圈(true)或出圈(false)

    /// <summary>
    /// 初始化：组、两只手和它们的颜色、圈外的父级和位置、圈外相邻的两个点、进出圈的回调
    /// </summary>
    public void Initi(int groupId, Image hand1, Image hand2, Color handColor, Transform belowPointParent, Vector3 startPosition, Transform startTarget1, Transform startTarget2, Action<int, bool> setAbovePointObject)
    {
        _GroupId = groupId;
        _ImaHand1 = hand1;
        _ImaHand2 = hand2;
        _ImaHand1.color = handColor;
        _ImaHand2.color = handColor;
        _BelowPointParent = belowPointParent;
        _StartPosition = startPosition;
        _StartTarget1 = startTarget1;
        _StartTarget2 = startTarget2;
        _SetAbovePointObject = setAbovePointObject;
    }

    /// <summary>
    /// 移到指定位置(世界坐标)，两只手拉住新的相邻点
    /// </summary>
    public void SetTargetPoint(Transform target1, Transform target2, Vector3 position, bool isAbove)
    {
        _Target1 = target1;
        _Target2 = target2;
        _IsAbove = isAbove;
        _ImaHand1.gameObject.SetActive(true);
        _ImaHand2.gameObject.SetActive(true);
        // DOKill stops any move still running, so only the latest target is tweened to and two
        // moves never fight over the position.
        transform.DOKill();
        transform.DOMove(position, 0.5f);
    }

    /// <summary>
    /// 出圈：回到圈外的父级和位置
    /// </summary>
    public void RefreshNowInfo()
    {
        // The point is re-parented before moving; DOMove works in world space, so the new parent
        // does not shift the target position.
        transform.SetParent(_BelowPointParent);
        SetTargetPoint(_StartTarget1, _StartTarget2, _StartPosition, false);
    }

    private void Update()
    {
        // 手在点和相邻点的中间
        if (_Target1 != null)
        {
            // Each hand sits at the midpoint: a point at (0,0) with a neighbour at (2,4) puts the
            // hand at (1,2).
            _ImaHand1.transform.position = (transform.position + _Target1.position) / 2;
            _ImaHand2.transform.position = (transform.position + _Target2.position) / 2;
        }
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        //按下才能收到抬起
    }

    /// <summary>
    /// 点击或拖动后松开：在圈外就整组进圈，在圈里就整组出圈
    /// </summary>
    public void OnPointerUp(PointerEventData eventData)
    {
        // A point outside the circle (_IsAbove false) asks for true, so its group moves in; a
        // point inside asks for false.
        _SetAbovePointObject(_GroupId, !_IsAbove);
    }
}
