/*
 * The error-book guide is a chain of pages in GuideList. Start wires each page's buttons once:
 * btnNxet hides the current page, shows the next one and has it read aloud, while btnOK closes all
 * pages and runs actionEnd. OnOpenLearnGuide goes back to the first page and shows it unless the
 * "ErrorBookGuide" key is stored. It also chains closing the guide onto the current back action.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 错题本的向导: pages shown one after the other, each spoken by the teacher. actionEnd runs when
/// the guide is finished with btnOK.
/// </summary>
public class ErrorBookGuide : MonoBehaviour
{
    public List<Transform> GuideList = new List<Transform>();

    /// <summary> 向导结束时执行 </summary>
    public Action actionEnd;

    /// <summary>
    /// This is the index of the page on screen; every btnNxet listener advances this same counter.
    /// </summary>
    int indexTwo = 0;

    private void Start()
    {
        foreach (Transform item in GuideList)
        {
            if (item.Find("btnOK") != null)
            {
                // The closure captures item, so each OK button reads its own page's Toggle.
                // Ticking the Toggle stores the key that keeps the guide from opening again.
                item.Find("btnOK").GetComponent<Button>().onClick.AddListener(() =>
                {
                    if (item.Find("Toggle").GetComponent<Toggle>().isOn)
                    {
                        PlayerPrefs.SetInt("ErrorBookGuide", 1);
                    }
                    OnCloseGuide();
                    if (actionEnd != null)
                    {
                        actionEnd();
                    }
                });
            }
            if (item.Find("btnNxet") != null)
            {
                item.Find("btnNxet").GetComponent<Button>().onClick.AddListener(() =>
                {
                    GuideList[indexTwo].gameObject.SetActive(false);
                    indexTwo++;
                    GuideList[indexTwo].gameObject.SetActive(true);
                    OnOpenSynthesis(GuideList[indexTwo].Find("Text").GetComponent<Text>().text);
                });
            }
        }
    }

    public void OnOpenLearnGuide()
    {
        indexTwo = 0;
        // Only the key's presence is checked. The back action below is set either way.
        if (!PlayerPrefs.HasKey("ErrorBookGuide"))
        {
            GuideList[0].gameObject.SetActive(true);
            OnOpenSynthesis(GuideList[0].Find("Text").GetComponent<Text>().text);
        }

        // Back runs the current back action and then closes the guide.
        System.Action backAction = MonoSingleton<UnityAndroidCommunicationDemo>.Instance.GetCurrentAction();
        // Combining a null current action with OnCloseGuide yields just OnCloseGuide.
        backAction += OnCloseGuide;
        MonoSingleton<UnityAndroidCommunicationDemo>.Instance.OnBtnBackPush(backAction, true);
    }

    void OnCloseGuide()
    {
        foreach (Transform item in GuideList)
        {
            item.gameObject.SetActive(false);
        }
        gameObject.SetActive(false);
    }

    void OnOpenSynthesis(string info)
    {
        MonoSingleton<TtsDemo>.Instance.OnClickSynthesisButton(info, 0);
        MonoSingleton<TestGirl>.Instance.OnPlayAnimation("上课讲话");
        // playEndAction is replaced, not added to, so the end of each page's speech stops the
        // talking animation.
        MonoSingleton<TtsDemo>.Instance.playEndAction = () =>
        {
            MonoSingleton<TestGirl>.Instance.StopAnimation();
        };
    }
}
