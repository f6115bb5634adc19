/*
 * Main hall panel component. On Awake it asks the Android helper for audio-recording permission,
 * resolves its UI references by fixed child paths under this transform and its SetFocusPanel, and
 * hooks the gift share button to a share call. Fields marked HideInInspector are mostly filled by
 * path in Awake, while plain public fields, such as the gift and cancellation panels, come from
 * the Inspector.
 */
using Newtonsoft.Json;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class HallPanel : BaseItem
{
    [HideInInspector]
    public Detectionofonlinetime detectionofonlinetime;
    public System.Action OpenMyPosition;//打开家长信息
    public System.Action OpenTime;//打开时间
    [HideInInspector]
    public Button btnReturn;
    [HideInInspector]
    public GameObject BarBg_1;
    [HideInInspector]
    public GameObject BarBg_2;
    [HideInInspector]
    public Text txtName;
    [HideInInspector]
    public Text txtStars;
    [HideInInspector]
    public Text txtDoraCoin;
    [HideInInspector]
    public Image imgDuan;
    [HideInInspector]
    public Image imgBookDuan;
    [HideInInspector]
    public Image btnImgHead;
    [HideInInspector]
    public GameObject imgVIP;
    /// <summary>
    /// Assigned in the Inspector, unlike its sibling btnVIPEnjoyment_1, which Awake finds by path
    /// under VIPEnjoyment.
    /// </summary>
    public Transform btnVIPEnjoyment_2;
    [HideInInspector]
    public Text txtDueDate;
    [HideInInspector]
    public GameObject VIPEnjoyment;
    [HideInInspector]
    public FirstLandingPanel firstLandingPanel;
    [HideInInspector]
    public Transform SetFocusPanel;
    [HideInInspector]
    public Toggle togDroaVideo;
    [HideInInspector]
    public Toggle togDroaEyeProtection;
    [HideInInspector]
    public Button btnCancellationLogin;
    [HideInInspector]
    public Transform myInformationBar;
    [HideInInspector]
    public Coroutine startTimeCoroutine;
    [HideInInspector]
    public Text txtTimer;
    [HideInInspector]
    public Image imgTime;
    [HideInInspector]
    public GameObject imgTimerBG;

    public Sprite[] ReceivableAnimation;
    /// <summary>
    /// 0 无状态 1.阅读训练 2.读单词 3.读句子
    /// </summary>
    [HideInInspector]
    public int SpeekState;

    [HideInInspector]
    public AddDoraCoin addDoraCoin;

    [HideInInspector]
    public Dropdown AudioDropdown;//音源类型

    [HideInInspector]
    public Transform AgreementPanel;//协议面板
    [HideInInspector]
    public Text txtVersion;
    [HideInInspector]
    public Button btnSeting;
    [HideInInspector]
    public Button btnAgreement;
    [HideInInspector]
    public Button btnDetectionUpdate;
    [HideInInspector]
    public Button btnVIPEnjoyment_1; //VIP特权
    [HideInInspector]
    public Button btnAccountCancellation; //帐号注销
    [HideInInspector]
    public Transform udatedVersionPanel;//更新提示面板
    public testScreenToWord testScreenTo;//分辨率

    public Transform GiftTipsPanel;//兑换码功能
    public Text txtGiftContent;
    public Button btnGiftShare;

    public GameObject CancellationTipsPanel_1;
    public Button btnCancellationNext;

    public GameObject CancellationTipsPanel_2;
    public Button btnCancellationOK;

    public GameObject CancellationTipsPanel_3;
    public Button btnCancellationSubmitCheck;
    public InputField iptCancellationIphone;
    public InputField iptCancellationCode;
    public Button btnCancellationGetCode;
    public Sprite[] cancellationCodeSprites;

    public Button btnExitSystem;//退出系统

    /// <summary>
    /// 注册按钮点击事件
    /// </summary>
    private void Awake()
    {
       

        // The permission callback does nothing with the result it receives.
        MyHeadPortraitHelper.GetInstance().requestPermission("android.permission.RECORD_AUDIO", (string args) => {
            
        });

        // Transform.Find returns null for a missing path. Where GetComponent or gameObject
        // follows, that null throws, so renaming or moving any of these children breaks Awake.
        // udatedVersionPanel, myInformationBar and AgreementPanel are plain Find results and would
        // simply stay null.
        udatedVersionPanel = transform.Find("UdatedVersionPanel");
        btnReturn = transform.Find("btnReturn").GetComponent<Button>();
        BarBg_1 = transform.Find("MyInformationBar/BarBg_1").gameObject;
        BarBg_2 = transform.Find("MyInformationBar/BarBg_2").gameObject;
        myInformationBar = transform.Find("MyInformationBar");
        imgDuan = transform.Find("MyInformationBar/imgDuan").GetComponent<Image>();
        imgBookDuan = transform.Find("MyInformationBar/imgBookDuan").GetComponent<Image>();
        btnImgHead = transform.Find("MyInformationBar/HeadMask/btnImgHead").GetComponent<Image>();
        txtName = transform.Find("MyInformationBar/txtName").GetComponent<Text>();
        txtStars = transform.Find("MyInformationBar/imgStarsBG/txtStars").GetComponent<Text>();
        txtDoraCoin = transform.Find("MyInformationBar/imgDoraCoinBG/txtDoraCoin").GetComponent<Text>();
        txtDueDate = transform.Find("MyInformationBar/txtDueDate").GetComponent<Text>();
        imgVIP = transform.Find("MyInformationBar/imgVIP").gameObject;
        txtTimer = transform.Find("MyInformationBar/btnTime/txtTimer").GetComponent<Text>();
        imgTimerBG = transform.Find("MyInformationBar/btnTime/imgTimerBG").gameObject;
        // imgTime is the Image on the btnTime node itself, while txtTimer and imgTimerBG are its
        // children.
        imgTime = transform.Find("MyInformationBar/btnTime").GetComponent<Image>();
        VIPEnjoyment = transform.Find("MyInformationBar/VIPEnjoyment").gameObject;
        btnSeting = transform.Find("MyInformationBar/btnSeting").GetComponent<Button>();
        firstLandingPanel = transform.Find("FirstLandingPanel").GetComponent<FirstLandingPanel>();
        // SetFocusPanel must be found before the settings controls below, because they are looked
        // up relative to it.
        SetFocusPanel = transform.Find("SetFocusPanel");
        AudioDropdown = SetFocusPanel.Find("AudioDropdown").GetComponent<Dropdown>();
        btnCancellationLogin = SetFocusPanel.Find("btnCancellationLogin").GetComponent<Button>();
        togDroaVideo = SetFocusPanel.Find("togDroaVideo").GetComponent<Toggle>();
        togDroaEyeProtection = SetFocusPanel.Find("togDroaEyeProtection").GetComponent<Toggle>();
        btnAgreement = SetFocusPanel.Find("btnAgreement").GetComponent<Button>();
        addDoraCoin = transform.Find("AddDoraCoin").GetComponent<AddDoraCoin>();
        AgreementPanel = transform.Find("AgreementPanel");
 
        btnDetectionUpdate = SetFocusPanel.Find("btnDetectionUpdate").GetComponent<Button>();
        btnAccountCancellation = SetFocusPanel.Find("btnAccountCancellation").GetComponent<Button>();
        btnVIPEnjoyment_1 = transform.Find("MyInformationBar/VIPEnjoyment/btnVIPEnjoyment_1").GetComponent<Button>();

        // AddButtonClickListener comes from BaseItem. The share uses the applet URL from the app
        // configuration with a fixed title. btnGiftShare is not resolved in Awake, so it must be
        // assigned in the Inspector.
        AddButtonClickListener(btnGiftShare, () => {
            ShareSDKComponent.Instance.OnShareImage("", MonoSingleton<UnityAndroidCommunicationDemo>.Instance.appConfigure.applet_url, "哆啦AI学", "", 2);
        });
    }
}
