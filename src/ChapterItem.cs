/*
 * Displays one chapter or section entry in a chapter list. InitCurrentItem copies the ChapterVO's
 * name and star counts into fields and text, then hands AddButtonClickListener a callback that
 * passes the chapter id and this item to the caller's action. On items flagged isBig,
 * OnSetJieStars and OnBackSeting switch between a wide layout that shows stars and a narrow,
 * name-only layout. After each switch they ask UIManager to rebuild the parent layout. OnAddStars
 * keeps the VO and local star count in step.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class ChapterItem : BaseItem
{
    [HideInInspector]
    public ChapterVO chapterVO;
    public Text _name;
    [HideInInspector]
    public int allStarsNumber;
    [HideInInspector]
    public int currentStarsNumber;
    public bool isBig = true;
    public Image imgStars;
    public Text starNumber;
    public Sprite[] images;

    public void InitCurrentItem(ChapterVO _vo,bool isB, Action<int ,object> action)
    {
        
        currentStarsNumber = _vo.star;
        chapterVO = _vo;
        allStarsNumber = _vo.total_star;
        isBig = isB;
        

        _name.text = _vo.name;
        // Only non-big items get their star text here, e.g. star 3 and total_star 10 give "3/10";
        // big items receive text later through OnSetJieStars.
        if(!isB)starNumber.text = _vo.star.ToString() + "/" + allStarsNumber;
        AddButtonClickListener(GetComponent<Button>(), () => { action(_vo.id, this); });
    }

    public void OnSetJieStars(string str)
    {
        if (isBig)
        {
            // Widening from 226 to 356 makes room for the star icon and count, and pulling the
            // name's anchorMax left keeps the label clear of them; zero sizeDelta makes the name
            // fill its anchors exactly.
            GetComponent<RectTransform>().sizeDelta = new Vector2(356f, 53f);
            _name.GetComponent<RectTransform>().anchorMax = new Vector2(0.6123821f, 0.9811321f);
            _name.GetComponent<RectTransform>().sizeDelta = Vector2.zero;
            imgStars.gameObject.SetActive(true);
            starNumber.gameObject.SetActive(true);
            starNumber.text = str;
            // The item's width changed, so the parent layout is rebuilt to reposition its
            // siblings.
            StartCoroutine(Singleton_My<UIManager>.Instance.UpdateLayout(transform.parent.GetComponent<RectTransform>()));
        }
    }

    public void OnBackSeting()
    {
        if (isBig)
        {
            imgStars.gameObject.SetActive(false);
            starNumber.gameObject.SetActive(false);
            // This is the reverse of OnSetJieStars: back to width 226, with the name stretched
            // almost to the right edge.
            GetComponent<RectTransform>().sizeDelta = new Vector2(226f, 53f);
            _name.GetComponent<RectTransform>().anchorMax = new Vector2(0.982618f, 0.9811321f);
            _name.GetComponent<RectTransform>().sizeDelta = Vector2.zero;
            StartCoroutine(Singleton_My<UIManager>.Instance.UpdateLayout(transform.parent.GetComponent<RectTransform>()));
        }
    }

    public void ChangeImage(bool isChange)
    {
        if (isChange)
        {
            // images needs at least two sprites: index 1 when isChange is true, index 0 otherwise.
            GetComponent<Image>().sprite = images[1];
        }
        else
        {
            GetComponent<Image>().sprite = images[0];
        }
    }

    public void OnAddStars(int number)
    {
        // VO and local counter are both increased so they stay equal; e.g. 3 of 10 plus 2 shows
        // "5/10".
        chapterVO.star += number;
        currentStarsNumber += number;
        starNumber.text = currentStarsNumber + "/" + allStarsNumber;
    }
}
