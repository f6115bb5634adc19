/*
 * Shows one inline item inside a parent UI element: a sprite, a symbol prefab that holds a TEXDraw
 * child, or a video. Init must run first, since it caches the Image and RectTransform that the
 * sizing and sprite calls use. SetSizeIEnumerator runs as a coroutine. It stores the item type,
 * and SetPos reads that type to pick a downward offset. Until the coroutine has reached that
 * point, SetPos places the item with no offset.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;

public class EmojiItem : MonoBehaviour {
    [HideInInspector] [SerializeField] public Image _image;
    [SerializeField]                   private RectTransform     _rect;
    [SerializeField]                   private VideoItem         _videoItem;
    
    /// <summary>
    /// COUNT matches none of SetPos's checks, so the position is used unshifted until a size has
    /// been applied.
    /// </summary>
    private EmojiTypeKey      curType = EmojiTypeKey.COUNT;
   
  

    public void Init(Transform parent) {
        transform.SetParent(parent);
        transform.localScale = Vector2.one;
        _image               = GetComponent<Image>();
        _rect                = GetComponent<RectTransform>();
    }

    public void SetSprite(Sprite sprite) {
        _image.sprite = sprite;
    }

    public TEXDraw InitCharacteristicSymbol(string name) {
       var go= Singleton_My<ObjectManager>.Instance.InstantiateObject(name, true, true);
        go.transform.SetParent(transform);
        go.transform.localScale = Vector3.one;
        return go.transform.Find("TEXDraw").GetComponent<TEXDraw>();
    }

    public void PlayVideo(VideoClip clip) {
        // The video child is created on the first call only and reused by later calls.
        if (_videoItem == null) {
            GameObject videoItem = new GameObject("Video");
            videoItem.AddComponent<RectTransform>();
            _videoItem = videoItem.AddComponent<VideoItem>();
            _videoItem.Init(transform);
            _videoItem.transform.localScale = Vector3.one;
        }
        _videoItem.Play(clip);
    }

    /// <summary>
    /// Sizing waits until the end of the frame. For N, the video child is resized, so it must
    /// already exist from PlayVideo or the inspector. For the other listed types, this object's own
    /// rect is resized. Any other value throws.
    /// </summary>
    public IEnumerator SetSizeIEnumerator(EmojiTypeKey type, Vector2 size) {
        yield return new WaitForEndOfFrame();
        curType = type;
        switch (type) {
            case EmojiTypeKey.N:
                _videoItem.SetSize(size);
                break;
            case EmojiTypeKey.C:
            case EmojiTypeKey.I:
            case EmojiTypeKey.L:
            case EmojiTypeKey.S:
            case EmojiTypeKey.FC:
                _rect.sizeDelta = size;
                break;
            default: throw new ArgumentOutOfRangeException(nameof(type), type, null);
        }
    }

    /// <summary>
    /// Example: with type C, pos (100, 50) becomes localPosition (100, 30, 0).
    /// </summary>
    public void SetPos(Vector2 pos) {
        if (curType == EmojiTypeKey.N) {
            transform.localPosition = new Vector3(pos.x, pos.y-10);
            return;
        }
        if (curType == EmojiTypeKey.C) {
            transform.localPosition = new Vector3(pos.x, pos.y-20);
            return;
        }
        if (curType == EmojiTypeKey.I) {
            transform.localPosition = new Vector3(pos.x, pos.y-10);
            return;
        }
        if (curType == EmojiTypeKey.L) {
            transform.localPosition = new Vector3(pos.x, pos.y-6);
            return;
        }
        // S, FC and the initial COUNT all land here and keep pos unchanged.
        transform.localPosition = pos;
    }

    public void SetActive(bool show) {
        
    }
}
