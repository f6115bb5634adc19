/*
 * Runs a step-by-step guide over GuideList. Start wires each step's OK and next buttons.
 * OnOpenLearnGuide resets the shared index indexTwo, shows the first step unless the
 * "PreschoolSurveyGuide" key exists, and registers a back action that closes the guide. Each step
 * that is shown has its text spoken through TTS while an animation plays.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
public class PreschoolSurveyGuide : MonoBehaviour
{
    public List<Transform> GuideList = new List<Transform>();
    int indexTwo = 0;
    private void Start()
    {
        foreach (Transform item in GuideList)
        {
            if (item.Find("btnOK") != null)
            {
                // Each iteration captures its own item, so each OK button reads the Toggle in its
                // own step.
                item.Find("btnOK").GetComponent<Button>().onClick.AddListener(() =>
                {
                    // The flag is stored only when the step's Toggle is on; OnOpenLearnGuide
                    // checks just the key's presence, so once stored the first step never opens
                    // automatically.
                    if (item.Find("Toggle").GetComponent<Toggle>().isOn)
                    {
                        PlayerPrefs.SetInt("PreschoolSurveyGuide", 1);
                    }
                    foreach (Transform item1 in GuideList)
                    {
                        item1.gameObject.SetActive(false);
                    }
                    gameObject.SetActive(false);
                });
            }
            if (item.Find("btnNxet") != null)
            {
                item.Find("btnNxet").GetComponent<Button>().onClick.AddListener(() =>
                {
                    // This hides the current step and shows the next; btnNxet must exist only on
                    // steps that have a following entry, or indexTwo runs past the list end.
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
        // When the key exists, no step is shown, but the back action is still registered below.
        if (!PlayerPrefs.HasKey("PreschoolSurveyGuide"))
        {
            GuideList[0].gameObject.SetActive(true);
            OnOpenSynthesis(GuideList[0].Find("Text").GetComponent<Text>().text);
        }
            
        System.Action backAction = MonoSingleton<UnityAndroidCommunicationDemo>.Instance.GetCurrentAction();
        // += builds a combined delegate that runs the current back action first and then closes
        // every step and this object; a null current action leaves only the closing lambda.
        backAction += () =>
        {
            foreach (Transform item in GuideList)
            {
                item.gameObject.SetActive(false);
            }
            gameObject.SetActive(false);
        };
        MonoSingleton<UnityAndroidCommunicationDemo>.Instance.OnBtnBackPush(backAction, true);
    }

    void OnOpenSynthesis(string info)
    {
        MonoSingleton<TtsDemo>.Instance.OnClickSynthesisButton(info, 0);
        MonoSingleton<TestGirl>.Instance.OnPlayAnimation("上课讲话");
        // Replacing the end callback means the animation stops when this step's speech ends.
        MonoSingleton<TtsDemo>.Instance.playEndAction = () =>
        {
            MonoSingleton<TestGirl>.Instance.StopAnimation();
        };
    }
}
