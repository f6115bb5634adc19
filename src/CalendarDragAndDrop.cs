/*
 * A calendar card that follows the pointer in the UI camera's world space. InitiInfo gives the
 * card its waiting point, the index of the one cell that accepts it, and the action to run when it
 * is placed right. SetProhibitDrag locks the card. If the card is released over that cell, it
 * snaps into the cell and locks itself; if it is released anywhere else, it returns to the waiting
 * point.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

//日历卡片的拖拽
public class CalendarDragAndDrop : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
{
    private Camera UICamera;//UI相机
    private Image ImaCard;
    private bool _IsProhibitDrag = false;//禁止拖拽
    private Transform _PointParent;//格子的父级
    private int _Index;//自己格子的下标
    private Transform _BelowPoint;//等待拖拽的点
    private Action _RightAction;//放对了
    private void Awake()
    {
        // Awake needs an object named "UICamera" in the scene, such as the one GameStart creates.
        UICamera = GameObject.Find("UICamera").GetComponent<Camera>();
        ImaCard = GetComponent<Image>();
    }

    /// <summary>
    /// 禁止拖拽，卡片留在自己的格子里
    /// </summary>
    public void SetProhibitDrag()
    {
        _IsProhibitDrag = true;
        // The cells' parent is taken as the card's grandparent, and only this method sets it.
        // OnEndDrag reads it, so a card has to have been locked in a cell once before InitiInfo
        // makes it draggable.
        _PointParent = transform.parent.parent;
    }

    /// <summary>
    /// 卡片在下面的点上等着，拖到第index个格子就放对了
    /// </summary>
    public void InitiInfo(int index, Transform belowPoint, Action rightAction)
    {
        _IsProhibitDrag = false;
        _Index = index;
        _BelowPoint = belowPoint;
        _RightAction = rightAction;
    }

    public void OnBeginDrag(PointerEventData eventData)
    {
        if (_IsProhibitDrag)
        {
            return;
        }
        // 拖着的时候鼠标下面的是格子，不是卡片自己
        ImaCard.raycastTarget = false;
    }

    public void OnDrag(PointerEventData eventData)
    {
        if (_IsProhibitDrag)
        {
            return;
        }
        Vector3 mousePosition = UICamera.ScreenToWorldPoint(Input.mousePosition);
        // z is set to 0 so the card stays on the canvas plane instead of at the camera's depth.
        mousePosition.z = 0;
        transform.position = mousePosition;
    }

    /// <summary>
    /// 放在自己的格子上就留在那里；放在别处就回到下面的点
    /// </summary>
    public void OnEndDrag(PointerEventData eventData)
    {
        if (_IsProhibitDrag)
        {
            return;
        }
        ImaCard.raycastTarget = true;
        GameObject pointer = eventData.pointerEnter;
        // Because the card ignores raycasts while dragged, pointerEnter is the cell under the
        // pointer. Only the child at _Index counts as a hit.
        if (pointer != null && pointer.transform == _PointParent.GetChild(_Index))
        {
            transform.SetParent(pointer.transform);
            transform.localPosition = Vector3.zero;
            // Locking again re-reads the cells' parent from the new position and blocks further
            // drags before _RightAction runs.
            SetProhibitDrag();
            _RightAction();
        }
        else
        {
            transform.SetParent(_BelowPoint);
            transform.localPosition = Vector3.zero;
        }
    }
}
