/*
 * Lets the player drag one number card onto answer slots and reports each placement to the panel
 * through two callbacks. SetJuInfo must run before any input: it caches the Image, resets the card
 * to its starting parent and installs the judging delegate and the completion action. On press the
 * card moves to the root canvas and follows the pointer. While it is dragged over a slot, the
 * delegate runs in test mode, and a true result locks the card there and fires completion. On
 * release, the delegate runs as a real drop, and the card either stays in a double slot or returns
 * to its starting parent.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

//拖拽
public class DuoMiNuoGameDragAndDrop : MonoBehaviour, IPointerDownHandler, IPointerUpHandler, IDragHandler
{
    private Camera UICamera;//UI相机
    private Transform DragParent;//拖拽组件的父物体
    /// <summary>
    /// True once the card is locked in a slot; press, drag and release all do nothing while it is
    /// set.
    /// </summary>
    private bool _IsDragToPos = false;
    private Transform _StartParent;
    private Image ImaPoint;
    private Calculation _Calculation;//计算
    private System.Action _Complete;//完成
    /// <summary>
    /// Set on press and cleared on release, so drag events only move the card after a press this
    /// card accepted.
    /// </summary>
    private bool IsClick = false;
    private int CurrentNum;
    private void Awake()
    {
        _StartParent = this.transform.parent;
        UICamera = GameObject.Find("UICamera").GetComponent<Camera>();
        DragParent = UIManager.Instance.m_UiRootCanvas.transform;
    }

    public void OnDrag(PointerEventData eventData)
    {
        if (_IsDragToPos||!IsClick)
        {
            
            return;
        }
        Vector3 mousePosition = UICamera.ScreenToWorldPoint(Input.mousePosition);
        mousePosition.z = 0;
        this.transform.position = mousePosition;

        GameObject pointer = eventData.pointerEnter;//存储当前鼠标所在对象
        if (pointer != null)
        {
            if (pointer.name == "DanGePoint" || pointer.name == "LiangGePoint1" || pointer.name == "LiangGePoint2")
            {
                
                // Test mode: the delegate only answers whether this card completes the question
                // here, without recording it or playing miss feedback.
                if (_Calculation(pointer.name, CurrentNum, this, true))
                {
                    _IsDragToPos = true;
                    SetToParent(pointer.transform);
                    Debug.LogError("完成了！！！！！！！！！！");
                    _Complete();
                }
            }
        }

    }
    /// <summary>
    /// 设置当前对象的信息
    /// </summary>
    /// <param name="newSprite"></param>
    /// <param name="currentNum"></param>
    /// <param name="calculation"></param>
    /// <param name="complete"></param>
    public void SetJuInfo(Sprite newSprite, int currentNum, Calculation calculation, System.Action complete)
    {
        if (ImaPoint == null)
        {
            // Cached here because InitiCurrent, called next, and the raycast setter both read it.
            ImaPoint = GetComponent<Image>();
        }
        InitiCurrent();
        ImaPoint.sprite = newSprite;
        IsClick = false;
        ImaPoint.raycastTarget = true;
        _Calculation = calculation;
        _Complete = complete;
        CurrentNum = currentNum;
    }
    /// <summary>
    /// 设置当前触碰响应显示或隐藏
    /// </summary>
    /// <param name="isShow"></param>
    public void SetRaycastTargetShowOrHide(bool isShow)
    {
        ImaPoint.raycastTarget = isShow;
    }
    public void InitiCurrent()
    {
        _IsDragToPos = false;
        SetRaycastTargetShowOrHide(true);
        if (_StartParent != null)
        {
            SetToParent(_StartParent);
        }
       
    }
    private void SetToParent(Transform parent)
    {
        transform.SetParent(parent);
        transform.localScale = Vector3.one;
        transform.localPosition = Vector3.zero;
    }
    public void OnPointerDown(PointerEventData eventData)
    {
        if (!_IsDragToPos)
        {
            SoundController.GetSoundManagement.PlaySound(SoundType.OperationSound, false, 1f);
            IsClick = true;
            SetToParent(DragParent);
            // Turning off the card's own raycast lets eventData.pointerEnter report the slot under
            // the card instead of the card itself.
            ImaPoint.raycastTarget = false;
            Vector3 mousePosition = UICamera.ScreenToWorldPoint(Input.mousePosition);
            mousePosition.z = 0;
            this.transform.position = mousePosition;
        }
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        Debug.LogError("结束拖拽！！！！！！！！！！");
        if (!_IsDragToPos && IsClick)
        {
            GameObject pointer = eventData.pointerEnter;//存储当前鼠标所在对象
            if (pointer == null)
            {
                SetToParent(_StartParent);
                SetRaycastTargetShowOrHide(true);
            }
            else if (pointer.name == "LiangGePoint1" || pointer.name == "LiangGePoint2")
            {
                // A false result still leaves the card in the double slot; the panel has recorded
                // it there, and on a wrong sum it sends the partner card home instead.
                if (!_Calculation(pointer.name, CurrentNum, this,false))
                {
                    _IsDragToPos = true;
                    SetRaycastTargetShowOrHide(false);
                    SetToParent(pointer.transform);
                    SetRaycastTargetShowOrHide(true);
                }
            }
            else
            {
                if (pointer.name == "DanGePoint")
                {
                    // A drop on the single slot is reported only for its wrong-answer feedback;
                    // the card goes back to its start either way.
                    _Calculation(pointer.name, CurrentNum, this,false);
                }
                SetToParent(_StartParent);
                SetRaycastTargetShowOrHide(true);
            }
            IsClick = false;
        }
       
    }
}
