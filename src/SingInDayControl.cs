/*
 * Shows one sign-in day in one of three states by swapping the Background sprite and the Label
 * colour.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 签到天数显示
/// </summary>
public class SingInDayControl : MonoBehaviour
{
    /// <summary>
    /// 各签到状态的背景图片
    /// </summary>
    public Sprite[] sprites;

    /// <summary>
    /// 设置签到天数的显示状态
    /// </summary>
    /// <param name="index"></param>
    public void OnSetSingInDay(int index)
    {
        // index is used directly as the sprite index, so it must lie within the array; states 1
        // and 2 set the same sprite again below.
        transform.Find("Background").GetComponent<Image>().sprite = sprites[index];
        if (index == 0)
        {
            // State 0 takes its label colour from the singleton's colorBuld field; states 1 and 2
            // use white.
            transform.Find("Label").GetComponent<Text>().color = MonoSingleton<UnityAndroidCommunicationDemo>.Instance.colorBuld;
        }
        else if (index == 1)
        {
            transform.Find("Label").GetComponent<Text>().color = Color.white;
            transform.Find("Background").GetComponent<Image>().sprite = sprites[1];
        }
        else if (index == 2)
        {
            transform.Find("Label").GetComponent<Text>().color = Color.white;
            transform.Find("Background").GetComponent<Image>().sprite = sprites[2];
        }
    }
}
