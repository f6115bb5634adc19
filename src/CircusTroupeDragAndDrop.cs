/*
 * Lets a numbered UI tile be dragged with the pointer and dropped onto a slot. On press it moves
 * under the root canvas and follows the pointer through the UI camera. On release it either snaps
 * into a slot whose name begins with "ImaDragPoint" and reports its number and the slot index
 * through the completion callback, or it returns to the start parent and position. InitiInfo must
 * be called before any drag, because both callbacks and the home position come from it. A tile
 * already in a slot reports its number through the removal callback on its next release.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;


/// <summary>
/// 马戏团,拖拽脚本
/// </summary>
public class CircusTroupeDragAndDrop : MonoBehaviour,IPointerDownHandler,IPointerUpHandler,IDragHandler
{
    /// <summary>
    /// 自身Image组件
    /// </summary>
    private Image _DragImage;
    /// <summary>
    /// 数字
    /// </summary>
    private Text _NowNumberText;
    /// <summary>
    /// ui镜头
    /// </summary>
    private Camera UICamera;
    /// <summary>
    /// 拖拽的父级
    /// </summary>
    private Transform DragParent;

    /// <summary>
    /// 开始的父级
    /// </summary>
    private Transform _StartParent;

    /// <summary>
    /// 开始的位置
    /// </summary>
    private Vector2 _StartPos;

    /// <summary>
    /// 当前的数字
    /// </summary>
    private int _NowNumber;

    /// <summary>
    /// 从框框里移除结果事件
    /// </summary>
    private System.Action<int> _RemoveInBoxResult;

    /// <summary>
    /// 判定完成的事件
    /// </summary>
    private System.Action<int, int, CircusTroupeDragAndDrop> _TestingComplete;
    /// <summary>
    /// 是否在方框里
    /// </summary>
    private bool _IsInBox;

    /// <summary>
    /// 初始化的大小
    /// </summary>
    private Vector2 _StartsizeDelta;

    private void Awake()
    {
        _DragImage = GetComponent<Image>();
        _NowNumberText = _DragImage.transform.Find("TexAnswer").GetComponent<Text>();
        UICamera = GameObject.Find("UICamera").GetComponent<Camera>();
        DragParent =  Singleton_My<UIManager>.Instance.m_UiRootCanvas.transform;
       // The original size is kept so RefreshNowInfo can undo the resize done when the tile is
       // dropped into a slot.
       _StartsizeDelta = (transform as RectTransform).sizeDelta;
    }
    /// <summary>
    /// 初始化信息
    /// </summary>
    public void InitiInfo(int nowNumber,Transform startParent,Vector2 startPos, System.Action<int> removeInBoxResult, System.Action<int, int, CircusTroupeDragAndDrop> testingComplete)
    {
        _NowNumber = nowNumber;
        Debug.LogError("开始位置==============="+ startPos);
        _StartParent = startParent;
        _StartPos = startPos;
        _TestingComplete = testingComplete;
        _RemoveInBoxResult = removeInBoxResult;
        _NowNumberText.text = nowNumber.ToString();
    }
    public void OnDrag(PointerEventData eventData)
    {
        // Reads Input.mousePosition rather than the event's position, and zeroes z so the tile
        // stays in the canvas plane.
        Vector3 pos = UICamera.ScreenToWorldPoint(Input.mousePosition);
        pos.z = 0;
        transform.position = pos;
       
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        SoundController.GetSoundManagement.PlaySound(SoundType.OperationSound, false, 1);
        // With raycasts off, pointerEnter on release reports the object under the tile instead of
        // the tile itself. The last step of OnPointerUp turns raycasts back on.
        _DragImage.raycastTarget = false;
      
        // Takes the tile out of its start parent for the length of the drag.
        SetToParent(DragParent);
        Vector3 pos = UICamera.ScreenToWorldPoint(Input.mousePosition);
        pos.z = 0;
        transform.position = pos;
    }

    private void SetToParent(Transform parent)
    {
        transform.SetParent(parent);
        // Scale and position are reset so the tile fits each new parent the same way.
        transform.localScale = Vector3.one;
        transform.localPosition = Vector3.zero;
    }
    public void OnPointerUp(PointerEventData eventData)
    {

        // Leaving a slot is reported before the drop target is checked. A tile moved from one slot
        // to another therefore fires removal first and completion second.
        if (_IsInBox)
        {
            _RemoveInBoxResult(_NowNumber);
        }
        GameObject go = eventData.pointerEnter;//鼠标进入的物体
        Debug.LogError("截取出来的名字========" + (go != null ? go.name : null));
        // Slot names are "ImaDragPoint" followed by an index; "ImaDragPoint3" yields 3. The length
        // check keeps the suffix non-empty, but int.Parse throws if the suffix is not a number.
        if (go != null && go.name.Length > 12 &&go.name.Substring(0,12)== "ImaDragPoint")
        {
            int index = int.Parse(go.name.Substring(12));
            Debug.LogError("拖拽到的索引==============" + index);
          
                SetToParent(go.transform);
            RectTransform rectTransform = (RectTransform)go.transform;
            (transform as RectTransform).sizeDelta = new Vector2(rectTransform.rect.width, rectTransform.rect.height);
                //回调,判定事件
                _TestingComplete(_NowNumber, index,this);
            _IsInBox = true;
        
        }
        else
        {
           

            RefreshNowInfo();
        }
        _DragImage.raycastTarget = true;
    }




    /// <summary>
    /// 刷新当前拖拽物的位置
    /// </summary>
    public void RefreshNowInfo()
    {
        // With no start parent set, the tile stays where it was dropped but is still marked as out
        // of a box.
        if (_StartParent!= null)
        {
            transform.SetParent(_StartParent);
            (transform as RectTransform).sizeDelta= _StartsizeDelta;
            transform.transform.localPosition = _StartPos;

        }

        _IsInBox = false;
    }
}
