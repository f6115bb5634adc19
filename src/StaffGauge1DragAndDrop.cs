/*
 * Drag-and-drop for one chip image: pressing lifts it to the root canvas, dragging makes it follow
 * the pointer, and entering a UI object with the same tag locks it there. InitiInfo must run
 * before any pointer event, because the press and lock steps invoke its callbacks; it also returns
 * the chip to its start parent through RefreshNowInfo. Releasing without a lock only re-enables
 * raycasts and leaves the chip where it was dropped. Once locked, press and drag are ignored until
 * RefreshNowInfo clears the flag.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class StaffGauge1DragAndDrop : MonoBehaviour, IPointerDownHandler, IEventSystemHandler, IPointerUpHandler, IDragHandler
{
    public Sprite _DragCoin;
    public Sprite _FixedCoin;
    //每个筹码的id,用来识别是第几个挪到指定位置的筹码
    private int _NowId = 0;
    //所选筹码的名字
    private string _MeasuringToolsName = "";
    //点击查看工具信息的回调方法
    private Action<string> _ClickDecision;
    //拖拽到指定位置的回调方法
    private Action<int, Vector2> _DragToPointDecision;
    //当前点击状态
    private bool IsClick = false;
    //是否已经拖拽到指定位置
    private bool _IsDragToPos = false;
    //这个筹码Image组件
    private Image _DragImage;
    //ui相机
    private Camera UICamera;
    //拖拽时的父物体
    private Transform DragParent;
    /// <summary>
    /// The start parent is captured in Awake; InitiInfo replaces both values and RefreshNowInfo
    /// restores them.
    /// </summary>
    private Transform _StartParent;
    private Vector2 _StartPos;

    private void Awake()
    {
        this._StartParent = this.transform.parent;
        this._DragImage = this.GetComponent<Image>();
        this.UICamera = GameObject.Find("UICamera").GetComponent<Camera>();
        // Dragging under the root canvas draws the chip above the other panel content.
        this.DragParent = Singleton_My<UIManager>.Instance.m_UiRootCanvas.transform;
    }

    /// <summary>
    /// 初始化筹码的信息
    /// </summary>
    /// <param name="nowId">当前筹码的编号</param>
    /// <param name="measuringToolsName">当前筹码的名字</param>
    /// <param name="startParent">起始父物体</param>
    /// <param name="startPos">初始位置</param>
    public void InitiInfo(int nowId, string measuringToolsName, Transform startParent, Vector2 startPos, Action<string> clickDecision, Action<int, Vector2> dragToPointDecision)
    {
        this._NowId = nowId;
        this._MeasuringToolsName = measuringToolsName;
        this._ClickDecision = clickDecision;
        this._DragToPointDecision = dragToPointDecision;
        this._StartParent = startParent;
        this._StartPos = startPos;
        this._DragImage.sprite = this._DragCoin;
        this.RefreshNowInfo();
    }

    public void OnDrag(PointerEventData eventData)
    {
        //如果已经拖拽到指定位置，则不执行
        if (this._IsDragToPos || !this.IsClick)
            return;
        //紧跟鼠标位置
        Vector3 pos = this.UICamera.ScreenToWorldPoint(Input.mousePosition);
        pos.z = 0;
        this.transform.position = pos;
        //如果到达测算天平的UI
        var go = eventData.pointerEnter;
        // pointerEnter is the object under the pointer; the chip's own raycastTarget is off, so
        // the chip does not report itself here.
        if (go != null && go.tag == this.gameObject.tag)
        {
            //拖拽完成之后设置为true
            this._IsDragToPos = true;
            //点击完之后设置为false,目的至为了返回UI开始状态
            this.IsClick = false;
            //将这个筹码的父物体设置为目标物体
            this.SetToParent(go.transform);
            //取消射线检测
            this._DragImage.raycastTarget = false;
            //锁定筹码的Image显示为未被拿取的样子
            this._DragImage.sprite = this._FixedCoin;
            //执行当前筹码挪动到指定位置确认的回调方法
            this._DragToPointDecision(this._NowId, this._StartPos);
        }
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        if (!this._IsDragToPos)
        {
            //点击音效
            SoundController.GetSoundManagement.PlaySound(SoundType.OperationSound);

            //执行当前筹码点击事件的方法
            this._ClickDecision(this._MeasuringToolsName);
            //取消射线检测
            this._DragImage.raycastTarget = false;
            // Marks a press so that OnDrag will move the chip; OnPointerUp or a lock clears the
            // mark again.
            this.IsClick = true;
            this.SetToParent(DragParent);
            Vector3 pos = this.UICamera.ScreenToWorldPoint(Input.mousePosition);
            pos.z = 0;
            this.transform.position = pos;
        }
    }

    /// <summary>
    /// 设置当前Transform父物体
    /// </summary>
    /// <param name="parent"></param>
    private void SetToParent(Transform parent)
    {
        this.transform.SetParent(parent);
        // Resetting scale to one and position to zero centres the chip on its new parent at its
        // native size.
        this.transform.localScale = Vector3.one;
        this.transform.localPosition = Vector3.zero;
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        if (!this._IsDragToPos)
        {
            if (this.IsClick)
            {
                // Turns raycasts back on so the chip can be pressed again where it was released.
                this._DragImage.raycastTarget = true;
                this._IsDragToPos = false;
                this.IsClick = false;
            }
        }
    }

    /// <summary>
    /// 刷新当前信息
    /// </summary>
    public void RefreshNowInfo()
    {
        //恢复原位
        this.transform.SetParent(this._StartParent);
        this.transform.localPosition = this._StartPos;
        //启用射线检测
        this._DragImage.raycastTarget = true;
        //恢复原位不打开归位的状态
        this._IsDragToPos = false;
        //不点击
        this.IsClick = false;
    }
}
