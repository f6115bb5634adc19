/*
 * Home page panel that wires its share and VIP buttons in Awake. It decides whether the VIP button
 * is visible either from the cached flag on GameStart or from the JSON result of an HTTP GET.
 */
using UnityEngine;
using UnityEngine.UI;

public class HomePagePanel : MonoBehaviour
{
    public RecentStudies recentStudies;
    public Button btnAILearningModule;
    public Button btnAILearningModuleBG;
    public Button btnTestPaper;
    public Button btnSCRATCH;
    public Button btnRealTimePK;
    public Button btnErrorBook;
    public Button btnErrorBookBG;
    public Button btnCollection;
    public Button btnShaderApp;
    public Button btnSignIn;
    public Button btnTask;
    public Button btnOlympiad;
    public Button btnNoviceGuidance;
    public Button btnVip;

    /// <summary>
    /// 注册按钮点击事件
    /// </summary>
    void Awake()
    {
        btnShaderApp.onClick.AddListener(() => {
            Debug.Log(" 打开 分享");

            ShareSDKComponent.Instance.OnShareImage("", MonoSingleton<UnityAndroidCommunicationDemo>.Instance.appConfigure.share, "哆啦AI学", "下载APP地址", 2);
        });

        btnVip.onClick.AddListener(() => {
            Debug.LogError("---------------------===============btnVip = ");
            //  兑换vip
            Singleton_My<UIManager>.Instance.PopUpWnd("Hall/HomePage/ExchangeDetailsPanel.prefab", true, false, null, null, null);
            Singleton_My<UIManager>.Instance.ShowWnd("Hall/HomePage/ExchangeDetailsPanel.prefab", true, null, null, null);
            // The message goes to the same prefab path that PopUpWnd and ShowWnd opened, so all
            // three path strings must stay identical.
            Singleton_My<UIManager>.Instance.SendMessageToWnd("Hall/HomePage/ExchangeDetailsPanel.prefab", UIMsgID.Four, "Alone", null, null);
        });
        InitVipShowState();
    }

    private void InitVipShowState()
    {
        // Hidden first, so the button stays hidden until a flag of 1 is known.
        btnVip.gameObject.SetActive(false);
        Debug.LogError("InitVipShowState = ");
        if (MonoSingleton<GameStart>.Instance.mShowVipBean == null)
        {
            // The result is not written back to GameStart here, so each Awake made while the cache
            // is null sends a new request.
            HttpRequestItem item = new HttpRequestItem(UrlConsts.ShowVip);
            this.StartCoroutine(item.Request_GET(VipShowStateResult, 1));
        }
        else
        {
            btnVip.gameObject.SetActive(MonoSingleton<GameStart>.Instance.mShowVipBean.isOpenVip == 1);
        }
    }

    private void VipShowStateResult(string result)
    {
        Debug.LogError("vip state result = " + result);
        // A null or empty result leaves the button hidden. Example: {"isOpenVip":1} shows it, and
        // any other value keeps it hidden; a parse error is logged and changes nothing.
        if (!string.IsNullOrEmpty(result))
        {
            try
            {
                GameStart.ShowVipBean tempBean = JsonUtility.FromJson<GameStart.ShowVipBean>(result);
                btnVip.gameObject.SetActive(tempBean.isOpenVip == 1);
            }
            catch (System.Exception e)
            {
                Debug.LogError("HomePagePanel Exception = " + e);
            }
        }
    }
}
