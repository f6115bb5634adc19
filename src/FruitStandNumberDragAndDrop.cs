/*
 * Lets a numbered UI tile be dragged with the pointer and dropped onto answer slots. Pressing runs
 * the answer-box callback, lifts the tile onto the root canvas and makes it track the pointer.
 * Releasing reads the slot index from the name of the object under the pointer and asks the check
 * callback whether the number fits. On success the tile stays in the slot; otherwise it returns
 * home and its former siblings are hidden.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class FruitStandNumberDragAndDrop : MonoBehaviour,IPointerDownHandler,IPointerUpHandler,IDragHandler
{
    public int _Number;
    public Action<FruitStandNumberDragAndDrop> _AnswerBoxOperation;
    public Func<int, int, bool> _TestingPointIsCorrect;

    private Image _DragImage;      
    private Camera UICamera;       //UI相机
    private Transform DragParent;  //拖拽父节点

    Transform _StartParent;        //本身开始的父节点
    Vector2 _StartSizeDelta;
    void Awake()
    {
        _StartParent = this.transform.parent;
        _StartSizeDelta = (this.transform as RectTransform).sizeDelta;
        _DragImage = this.GetComponent<Image>();        
        UICamera = UnityEngine.GameObject.Find("UICamera").GetComponent<UnityEngine.Camera>();
        DragParent = Singleton_My<UIManager>.Instance.m_UiRootCanvas.transform;
    }
    /// <summary>
    /// Must run before any pointer event, since both callbacks are invoked without a null check.
    /// </summary>
    public void InitiInfo(int number, Action<FruitStandNumberDragAndDrop> answerBoxOperation, Func<int, int, bool> testingPointIsCorrect)
    {
        this._Number = number;
        this._AnswerBoxOperation = answerBoxOperation;
        this._TestingPointIsCorrect = testingPointIsCorrect;

        Debug.LogError("初始化数字！！！！！！！！！！！！" + number);
    }
    public void OnDrag(PointerEventData eventData)
    {
        Vector3 pos = UICamera.ScreenToWorldPoint(Input.mousePosition);
        // Zeroing z keeps the tile on the canvas plane instead of at the camera's depth.
        pos.z = 0;
        this.transform.position = pos;
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        SoundController.GetSoundManagement.PlaySound(SoundType.OperationSound, false);
        _AnswerBoxOperation(this);
        SetToParent(DragParent);
        Vector3 pos = UICamera.ScreenToWorldPoint(Input.mousePosition);
        pos.z = 0;
        this.transform.position = pos;
        // With raycasts off, pointerEnter on release reports the object under the tile rather than
        // the tile itself.
        _DragImage.raycastTarget = false;
    }
    public void OnPointerUp(PointerEventData eventData)
    {
        GameObject target = eventData.pointerEnter;
        Debug.LogError("名字=============" + (target != null ? target.name : "null"));
        // For example, "ImaResultPoint3" passes slot 3 with _Number to the check; requiring a
        // length over 14 guarantees a non-empty suffix.
        if (target != null && target.name.Length>14 && target.name.Substring(0, 14)== "ImaResultPoint"
            && _TestingPointIsCorrect(_Number, int.Parse(target.name.Remove(0, 14))))
        {
            SetToParent(target.transform);
        }
        else
        {
            // The tile has already left _StartParent, so only its other children are hidden.
            for (int i = 0; i < _StartParent.childCount; i++)
            {
                _StartParent.GetChild(i).gameObject.SetActive(false);
            }
            SetToParent(_StartParent);
            _DragImage.raycastTarget = true;
        }
    }  
    /// <summary>
    /// Resetting local scale and position centres the tile in its new parent at unit scale.
    /// </summary>
    void SetToParent(Transform parent)
    {
        this.transform.SetParent(parent);
        this.transform.localScale = Vector3.one;
        this.transform.localPosition = Vector3.zero;
    }
    /// <summary>
    /// Restores the tile's home parent, size and raycast state.
    /// </summary>
    public void RefreshNowInfo()
    {
        SetToParent(_StartParent);
        (this.transform as RectTransform).sizeDelta = _StartSizeDelta;
        _DragImage.raycastTarget = true;
    }
}
