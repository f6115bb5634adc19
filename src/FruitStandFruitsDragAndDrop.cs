/**********************************************************
描    述：水果摊小游戏的水果拖拽脚本
**********************************************************/
using DG.Tweening.Core;
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Drags one fruit: on press it moves to the root canvas and follows the pointer. On release it
/// either stays where the caller's test placed it or returns to its saved parent and size.
/// </summary>
public class FruitStandFruitsDragAndDrop : MonoBehaviour, IPointerDownHandler, IDragHandler, IPointerUpHandler
{
    #region 变量
    //存储当前拖拽状态下的BoxKey
    private string _NowBoxKey = "";
    //回调代理
    private Func<string, string, Transform, Image, bool> _EndFruitsTesting;
    //存储拖拽的图
    private Image _DragImage;

    private Camera UICamera;

    //格子中的拖拽父物体
    private Transform DragParent;
    //存储上一次拖拽的父
    private Transform _LastParent;
    //存储上一次的尺寸
    private Vector2 _LastSizeDelta;
    #endregion

    #region 基类Mothod
    private void Awake()
    {
        _DragImage = GetComponent<Image>();
        // UICamera turns pointer positions into world space, and DragParent, the root canvas,
        // holds the fruit while it is pressed.
        UICamera = GameObject.Find("UICamera").GetComponent<Camera>();
        //拖拽的水果的父物体
        DragParent = Singleton_My<UIManager>.Instance.m_UiRootCanvas.transform;
    }
    #endregion
    #region 自定义Mothod
    /// <summary>
    /// 初始化信息
    /// </summary>
    /// <param name="nowBoxKey">初始化的Key值</param>
    /// <param name="endFruitsTesting">放下水果后判断回调函数</param>
    public void InitiInfo(string nowBoxKey, Func<string, string, Transform, Image, bool> endFruitsTesting)
    {
        // Must be called before the first release, since OnPointerUp reads _LastParent's
        // grandparent and calls _EndFruitsTesting.
        Debug.LogError("现在的Key===========" + nowBoxKey);
        //保存初始化信息
        _LastParent = transform.parent;
        // The saved parent and size are what RefreshNowInfo restores after a refused drop.
        _LastSizeDelta = (transform as RectTransform).sizeDelta;
        _NowBoxKey = nowBoxKey;
        _EndFruitsTesting = endFruitsTesting;
    }
    #endregion
    #region 拖拽事件处理
    public void OnDrag(PointerEventData eventData)
    {
        Vector3 mousePosition = UICamera.ScreenToWorldPoint(Input.mousePosition);
        mousePosition.z = 0;
        transform.position = mousePosition;
    }

    /// <summary>
    /// Pressing lifts the fruit to the root canvas under the pointer and turns off its own raycast
    /// target. On release, eventData.pointerEnter then reports the object beneath the fruit rather
    /// than the fruit itself.
    /// </summary>
    public void OnPointerDown(PointerEventData eventData)
    {
        //播放按下音效
        SoundController.GetSoundManagement.PlaySound(SoundType.OperationSound, false, 1);
        //设置父物体
        SetToParent(DragParent);

        Vector3 mousePosition = UICamera.ScreenToWorldPoint(Input.mousePosition);
        mousePosition.z = 0;
        transform.position = mousePosition;

        //关闭射线投射
        _DragImage.raycastTarget = false;
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        //获取现在的位置
        GameObject goal = eventData.pointerEnter;
        Debug.LogError("目标父===========" + (goal != null ? goal.transform.parent : null) + "现在的父===============" + _LastParent.parent.parent);
        Debug.LogError("现在的key名字===========" + _NowBoxKey);
        // Only a release over an object named FruitsPointParent counts, and not one whose parent
        // is the grandparent of the fruit's saved parent; a release over that box restores the
        // fruit. The test receives the box name as the new key, along with the old key, the drop
        // point and the fruit image.
        if (goal != null && goal.name == "FruitsPointParent" && goal.transform.parent != _LastParent.parent.parent)
        {
            //判断是否是规定格子
            if (_EndFruitsTesting(goal.transform.parent.name, _NowBoxKey, goal.transform,_DragImage))
            {
                //保存现在的信息
                _NowBoxKey = goal.transform.parent.name;
                // On acceptance, whatever parent and size the fruit has after the test become its
                // new home, and the box name becomes its key.
                _LastParent = transform.parent;
                _LastSizeDelta = (transform as RectTransform).sizeDelta;
            }
            else
            {
                // Refused by the test, so the fruit goes back to its saved parent and size.
                RefreshNowInfo();
            }
        }
        else
        {
            RefreshNowInfo();
        }
        //开启射线投射
        _DragImage.raycastTarget = true;
    }
    #endregion

    #region 自定义方法
    /// <summary>
    /// 设置父物体
    /// </summary>
    /// <param name="parent"></param>
    private void SetToParent(Transform parent)
    {
        // Zero localPosition puts the fruit at the new parent's origin.
        transform.SetParent(parent);
        transform.localPosition = Vector3.zero;
    }
    /// <summary>
    /// 刷新当前水果信息
    /// </summary>
    public void RefreshNowInfo()
    {
        // Public so other code can send the fruit back to its saved parent and size; it also turns
        // raycasting back on.
        SetToParent(_LastParent);
        (transform as RectTransform).sizeDelta = _LastSizeDelta;
        _DragImage.raycastTarget = true;
    }
    #endregion
}
