/*
 * Lets a UI image be dragged by the pointer, seen through the camera object named "UICamera".
 * Pressing lifts the image onto the root canvas and stores the gap between the pointer and the
 * image. Dragging moves the image while keeping that gap, so it never jumps to the cursor.
 * Releasing hands it back to the parent it had at Awake, and it stays at the spot where it was
 * dropped.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class StaffGauge2DragAndDrop : MonoBehaviour, IPointerDownHandler, IPointerUpHandler, IDragHandler
{
    /// <summary>
    /// 上次鼠标停留的坐标与现在的坐标偏移
    /// </summary>
    float _XLastAndNowOffSet;
    float _YLastAndNowOffSet;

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

    private void Awake()
    {
        _DragImage = GetComponent<Image>();
        UICamera = GameObject.Find("UICamera").GetComponent<Camera>();
        DragParent = Singleton_My<UIManager>.Instance.m_UiRootCanvas.transform;
        // Captured once at Awake, so later reparenting by other code is not what OnPointerUp
        // restores.
        _StartParent = transform.parent;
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
        this.transform.position = pos + new Vector3(_XLastAndNowOffSet, _YLastAndNowOffSet);
    }

    /// <summary>
    /// 鼠标触发
    /// </summary>
    /// <param name="eventData"></param>
    public void OnPointerDown(PointerEventData eventData)
    {
        SoundController.GetSoundManagement.PlaySound(SoundType.OperationSound);
        // Stops the carried image from catching raycasts, so pointer events reach whatever lies
        // beneath it.
        _DragImage.raycastTarget = false;
        // Parenting to the root canvas draws the image above its former siblings while it is
        // carried.
        this.transform.SetParent(DragParent);
        Vector3 pos = UICamera.ScreenToWorldPoint(Input.mousePosition);
        pos.z = 0;
        _XLastAndNowOffSet = transform.position.x - pos.x;
        _YLastAndNowOffSet = transform.position.y - pos.y;
        this.transform.position = pos + new Vector3(_XLastAndNowOffSet, _YLastAndNowOffSet );
    }

    /// <summary>
    /// 鼠标之后作用的方法
    /// </summary>
    public void OnPointerUp(PointerEventData eventData)
    {
        _DragImage.raycastTarget = true;
        // SetParent keeps the world position by default, so the image stays where it was released
        // instead of snapping back.
        transform.SetParent(_StartParent);
    }
    #endregion
}
