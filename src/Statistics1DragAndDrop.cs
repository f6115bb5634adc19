/*
 * Makes a UI item draggable onto matching slots. InitiInfo must run first to give the item its
 * name, home parent, home position and placement callback. While the item is dragged, any slot
 * tagged statistics1DragPoint under the pointer turns fully opaque, and the previously hovered
 * slot fades back. On release the item goes to the callback only if the object under the pointer
 * is named after the item plus "Point"; otherwise it returns home.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
public class Statistics1DragAndDrop : MonoBehaviour, IPointerDownHandler, IPointerUpHandler, IDragHandler
{
    /// <summary>
    /// 上一个坐标点
    /// </summary>
    private Image _LastImage;

    /// <summary>
    /// 自己的名字
    /// </summary>
    private String _NowThingName = "";

    /// <summary>
    /// 用于放置物品的事件
    /// </summary>
    private Action<Transform, Transform> PutPoint;


    /// <summary>
    /// 自己的Image组件
    /// </summary>
    private Image _DragImage;

    /// <summary>
    /// Canvas下的相机
    /// </summary>
    private Camera UICamera;

    /// <summary>
    /// 需要拖动的父对象
    /// </summary>
    private Transform DragParent;
    private Transform _StartParent;
    private Vector2 _StartPos;
    

    private void Awake()
    {
        _DragImage = GetComponent<Image>();
        UICamera = GameObject.Find("UICamera").GetComponent<Camera>();
        DragParent = Singleton_My<UIManager>.Instance.m_UiRootCanvas.transform;
    }


    /// <summary>
    /// 初始化信息
    /// </summary>
    /// <param name="nowThingName"></param>
    public void InitiInfo(String nowThingName,Transform startParent,Vector2 startPos, Action<Transform, Transform> putPoint)
    {
        _NowThingName = nowThingName;
        _StartParent = startParent;
        _StartPos = startPos;
        this.PutPoint = putPoint;
    }
    #region 拖拽方法
    /// <summary>
    /// 拖动中
    /// </summary>
    /// <param name="eventData"></param>
    public void OnDrag(PointerEventData eventData)
    {
        Vector3 pos = UICamera.ScreenToWorldPoint(Input.mousePosition);
        pos.z = 0;
        // No grab offset is kept, so the item's centre follows the pointer.
        this.transform.position = pos;
        GameObject temp = eventData.pointerEnter;
        if (temp != null && temp.tag == "statistics1DragPoint")
        {
            Debug.LogError("执行进来了！！！！！！！！！！！！！！名字====================" + temp.name);
            if (_LastImage != null)
            {
                // Faded slots keep alpha 1/255 rather than being hidden; only the hovered slot
                // becomes opaque.
                _LastImage.color = new Color(1, 1, 1, 1/255f);
            }
            _LastImage = temp.GetComponent<Image>();
            _LastImage.color = new Color(1, 1, 1, 1);
        }
        else
        {
            if (_LastImage != null)
            {
                _LastImage.color = new Color(1, 1, 1, 1 / 255f);
                _LastImage = null;
            }

        }

    }

    /// <summary>
    /// 鼠标触发
    /// </summary>
    /// <param name="eventData"></param>
    public void OnPointerDown(PointerEventData eventData)
    {
        SoundController.GetSoundManagement.PlaySound(SoundType.OperationSound);
        _DragImage.raycastTarget = false;
        SetToParent(DragParent);
        Vector3 pos = UICamera.ScreenToWorldPoint(Input.mousePosition);
        pos.z = 0;
        this.transform.position = pos;
    }

    private void SetToParent(Transform parent)
    {
        this.transform.SetParent(parent);
        // Resets scale and local position after reparenting. In OnPointerDown the pointer position
        // set right afterwards then replaces this position.
        this.transform.localScale = Vector3.one;
        this.transform.localPosition = Vector3.zero;
    }

    /// <summary>
    /// 鼠标之后作用的方法
    /// </summary>
    public void OnPointerUp(PointerEventData eventData)
    {
        if (_LastImage != null)
        {
            _LastImage.color = new Color(1, 1, 1, 1 / 255f);
            _LastImage = null;
        }
        GameObject tempResult = eventData.pointerEnter;
        // Matching is by name: an item initialised as "Cup" is accepted only by an object named
        // "CupPoint". Anything else, or nothing under the pointer, sends the item back.
        if (tempResult != null && tempResult.name == _NowThingName + "Point")
        {
            // Raycasts stay off after a successful drop, so a placed item cannot be picked up
            // again unless RefreshNowInfo is called.
            _DragImage.raycastTarget = false;
            PutPoint(tempResult.transform, this.transform);
        }
        else
        {
            RefreshNowInfo();
        }
    }

    /// <summary>
    /// Returns the item to the parent and local position from InitiInfo and lets it receive pointer
    /// events again.
    /// </summary>
    public void RefreshNowInfo()
    {
        this.transform.SetParent(_StartParent);       
        this.transform.localPosition = _StartPos;
        _DragImage.raycastTarget = true;
    }
    #endregion
}
