/*
 * Runs a step-by-step tutorial over the panels in GuideList, speaking each step's Text aloud while
 * an animated character talks. Start wires each panel's OK and Next buttons. The first three
 * panels belong to the first guide and the rest to the second, and each guide is remembered by its
 * own PlayerPrefs key. OnOpenLearnGuide_1 or OnOpenLearnGuide_2 then sets the shared step index
 * and shows the first step unless that key exists, and Next advances indexTwo through the list.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 做题的向导
/// </summary>
public class DoTheTitlePanelGuide : MonoBehaviour
{
    //存入向导界面
    public List<Transform> GuideList = new List<Transform>();
    //排序
    private int indexTwo = 0;

    /// <summary>
    /// 这个是存储总向导的次数
    /// </summary>
    private int _III = 0;

    private void Start()
    {
        foreach (Transform item in GuideList)
        {
            // _III counts panels in list order, so panels one to three set the DoTheTitle_1 key on
            // OK and every later panel sets DoTheTitle_2. With five panels, the fourth and fifth
            // belong to the second guide.
            _III++;
            if (_III <= 3)
            {
                //为第一步向导添加按钮点击事件
                //确定
                if (item.Find("btnOK") != null)
                {
                    // The lambda captures this iteration's item, so it reads the Toggle on the
                    // panel whose OK was clicked. The key is written only when that Toggle is on,
                    // and OK then hides every panel and this object.
                    item.Find("btnOK").GetComponent<Button>().onClick.AddListener(() =>
                    {
                        //判断是否需要记录

                        if (item.Find("Toggle").GetComponent<Toggle>().isOn)
                        {
                            //添加记录事件 点过这个按钮以后不会再出现
                            PlayerPrefs.SetInt("DoTheTitle_1", 1);
                        }

                        //关闭 引导界面 继续后续的穿透

                        foreach (Transform item2 in GuideList)
                        {
                            item2.gameObject.SetActive(false);
                        };

                        gameObject.SetActive(false);
                    });
                };
                //下一步
                if (item.Find("btnNxet") != null)
                {
                    // Next uses the shared indexTwo rather than item's position: it hides
                    // GuideList[indexTwo], moves one step on, shows that panel and speaks its
                    // Text, so steps follow list order from where the guide was opened.
                    item.Find("btnNxet").GetComponent<Button>().onClick.AddListener(() =>
                    {
                        //隐藏本身
                        GuideList[indexTwo].gameObject.SetActive(false);
                        indexTwo++;
                        //打开对应的下一步
                        GuideList[indexTwo].gameObject.SetActive(true);

                        OnOpenSynthesis(GuideList[indexTwo].Find("Text").GetComponent<Text>().text);
                    });
                };
            }
            else
            {
                //确定
                if (item.Find("btnOK") != null)
                {
                    item.Find("btnOK").GetComponent<Button>().onClick.AddListener(() =>
                    {
                        //判断是否需要记录
                        if (item.Find("Toggle").GetComponent<Toggle>().isOn)
                        {
                            //添加记录事件 点过这个按钮以后不会再出现
                            PlayerPrefs.SetInt("DoTheTitle_2", 1);
                        }

                        //关闭 引导界面 继续后续的穿透
                        foreach (Transform item2 in GuideList)
                        {
                            item2.gameObject.SetActive(false);
                        };
                        gameObject.SetActive(false);
                    });
                };
                //下一步
                if (item.Find("btnNxet") != null)
                {
                    item.Find("btnNxet").GetComponent<Button>().onClick.AddListener(() =>
                    {
                        //隐藏本身
                        GuideList[indexTwo].gameObject.SetActive(false);
                        indexTwo++;
                        //打开对应的下一步
                        GuideList[indexTwo].gameObject.SetActive(true);

                        OnOpenSynthesis(GuideList[indexTwo].Find("Text").GetComponent<Text>().text);
                    });
                };
            }
        }

    }

    public void OnOpenLearnGuide_1()
    {
        // Resetting indexTwo to 0 makes Next start from the first panel. The back-button action is
        // chained even when the key already exists and no panel is shown.
        indexTwo = 0;
        if (PlayerPrefs.HasKey("DoTheTitle_1") == false)
        {
            GuideList[0].gameObject.SetActive(true);
            OnOpenSynthesis(GuideList[0].Find("Text").GetComponent<Text>().text);
        }

        // The current back action is fetched and extended rather than replaced, so pressing back
        // runs the earlier behaviour and then closes all guide panels and this object.
        System.Action action = MonoSingleton<UnityAndroidCommunicationDemo>.Instance.GetCurrentAction();
        action += () =>
        {
            //关闭 引导界面 继续后续的穿透
            foreach (Transform item2 in GuideList)
            {
                item2.gameObject.SetActive(false);
            }
            gameObject.SetActive(false);
        };
        MonoSingleton<UnityAndroidCommunicationDemo>.Instance.OnBtnBackPush(action);
    }

    public void OnOpenLearnGuide_2()
    {
        // The second guide starts at panel index 3, which matches the _III count that assigns the
        // fourth panel onward to DoTheTitle_2.
        indexTwo = 3;
        if (PlayerPrefs.HasKey("DoTheTitle_2") == false)
        {
            GuideList[3].gameObject.SetActive(true);
            OnOpenSynthesis(GuideList[3].Find("Text").GetComponent<Text>().text);
        }

        System.Action action = MonoSingleton<UnityAndroidCommunicationDemo>.Instance.GetCurrentAction();
        action += () =>
        {
            //关闭 引导界面 继续后续的穿透
            foreach (Transform item2 in GuideList)
            {
                item2.gameObject.SetActive(false);
            }
            gameObject.SetActive(false);
        };
        MonoSingleton<UnityAndroidCommunicationDemo>.Instance.OnBtnBackPush(action);
    }

    private void OnOpenSynthesis(string info)
    {
        // Speech starts first and then the talking animation. playEndAction is overwritten so the
        // animation stops when this speech ends, replacing any callback set earlier.
        MonoSingleton<TtsDemo>.Instance.OnClickSynthesisButton(info, 0);
        MonoSingleton<TestGirl>.Instance.OnPlayAnimation("上课讲话");
        MonoSingleton<TtsDemo>.Instance.playEndAction = () =>
        {
            MonoSingleton<TestGirl>.Instance.StopAnimation();
        };
    }
}
