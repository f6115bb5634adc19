/*
 * Shows a picture in image, and clicking the panel's own Button closes the current panel through
 * the shared communication singleton.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 放大显示图片
/// </summary>
public class EnlargedShowPicturePanel : MonoBehaviour
{
    public Image image;


    private void Awake()
    {
        GetComponent<Button>().onClick.AddListener(() =>
        {
            MonoSingleton<UnityAndroidCommunicationDemo>.Instance.btnCloseCurrentPanel();
        });
    }
}
