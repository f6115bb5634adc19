using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 实时PK开始做题界面
/// </summary>
public class OnlinePKDoTheTitlePanel : MonoBehaviour
{
    /// <summary>
    /// 题目显示界面
    /// </summary>
    public GameObject TopicPanel;

    /// <summary>
    /// 选择题
    /// </summary>
    public ChoiceTopic_SV_Item choiceTopic_SV_Item;

    /// <summary>
    /// 当前题目选择
    /// </summary>
    public CqTweenVector3 imgIndex;
    /// <summary>
    /// txtIndex sits beside imgIndex, and txtCountDown beside imgCountDown; both are set in the
    /// Inspector.
    /// </summary>
    public Text txtIndex;

    /// <summary>
    /// 倒计时
    /// </summary>
    public CqTweenVector3 imgCountDown;
    public Text txtCountDown;

    #region   战斗Panel
    /// <summary>
    /// 战斗界面
    /// </summary>
    public GameObject SinglePK_UI;

    /// <summary>
    /// 自己进度条物体
    /// </summary>
    public CanvasGroup mySpeedOfProgress;
    /// <summary>
    /// 我方飞机
    /// </summary>
    public CqTweenVector3 imgMyAircraft;
    /// <summary>
    /// 用户分数
    /// </summary>
    public Text txtMyFraction;
    /// <summary>
    /// 我方用户头像
    /// </summary>
    public Image imgMyHead;
    /// <summary>
    /// 自己头像出错Logo
    /// </summary>
    public Transform myHeadErrorLogo;
    /// <summary>
    /// 我方用户名称
    /// </summary>
    public Text txtMyName;
    /// <summary>
    /// 我方结束点
    /// </summary>
    public Transform a_MyPosEnd;
    /// <summary>
    /// 我的加分Text
    /// </summary>
    public Text txtMyAddScore;
    /// <summary>
    /// 对手进度条物体
    /// </summary>
    public CanvasGroup OpponentSpeedOfProgress;
    /// <summary>
    /// 对手飞机
    /// </summary>
    public CqTweenVector3 imgOpponentAircraft;
    /// <summary>
    /// 用户分数
    /// </summary>
    public Text txtOpponentFraction;
    /// <summary>
    /// 对方用户头像
    /// </summary>
    public Image imgOpponentHead;
    /// <summary>
    /// 对手头像错误Logo
    /// </summary>
    public Transform opponentHeadErrorLogo;
    /// <summary>
    /// 对方用户名称
    /// </summary>
    public Text txtOpponentName;
    /// <summary>
    /// 对方结束点
    /// </summary>
    public Transform a_OpponentPosEnd;
    /// <summary>
    /// 对方加分Text
    /// </summary>
    public Text txtOpponentAddScore;
    #endregion

    #region  PK结束的结算界面
    /// <summary>
    /// 单词PK结算界面
    /// </summary>
    public GameObject SingleSettlementPanel;
    /// <summary>
    /// 正确率
    /// </summary>
    public Text txtMyAccuracy;
    public Text txtOpponentAccuracy;
    /// <summary>
    /// 答对题数
    /// </summary>
    public Text txtMyRight;
    public Text txtOpponentRight;
    /// <summary>
    /// 答错题数
    /// </summary>
    public Text txtOpponentError;
    public Text txtMyError;
    /// <summary>
    /// 耗时
    /// </summary>
    public Text txtOpponentConsume;
    public Text txtMyConsume;
    /// <summary>
    /// 奖励金币数
    /// </summary>
    public Text txtMyCoin;
    public Text txtOpponentCoin;
    #endregion

    #region 进度条自动
    /// <summary>
    /// 方便计算的结束点
    /// </summary>
    public RectTransform targetPos;
    public RectTransform feijiPos;
    /// <summary>
    /// 飞机进度条总高度距离
    /// </summary>
    [HideInInspector]
    public float aircraftTotalHeight;
    //飞行点
    [HideInInspector]
    public Vector3 v_myStartingPoint;//我的起点
    [HideInInspector]
    public Vector3 v_opponentStartingPoint;//对手的起点
    #endregion

    #region 后20加饺的新修改
    public GameObject myState;
    public GameObject OpponentState;
    public GameObject ManyState;
    /// <summary>
    /// 每人加入进来的人员管理预设体
    /// </summary>
    public GameObject PlayerItem;
    /// <summary>
    /// 每人加入进来的人员管理列表容器
    /// </summary>
    public Transform PlayerListContent;

    /// <summary>
    /// 多人PK的PK结束的结算界面
    /// </summary>
    public GameObject ManySettlementPanel;
    /// <summary>
    /// 我的记录小条
    /// </summary>
    public RecordItem MyRecord;
    /// <summary>
    /// 对手记录小条
    /// </summary>
    public RecordItem enemyRecordItem;
    /// <summary>
    /// 对手记录小条的末尾条放置
    /// </summary>
    public RecordItem EnemyRecordItem_End;
    /// <summary>
    /// 对手记录列表容器
    /// </summary>
    public Transform EnemyRecordContent;
    public Toggle togMusic;
    /// <summary>
    /// 游戏背景音乐
    /// </summary>
    public AudioSource audioSource;

    public GIFPlay gifSingleVictory;
    public GIFPlay gifSingleFail;
    public GIFPlay gifManyLeft;
    public GIFPlay gifManyRight;
    /// <summary>
    /// 返回的按钮
    /// </summary>
    public Button returnBtn;
    #endregion

    /// <summary>
    /// Reading positions is deferred by half a second. Until OnGetPos runs, aircraftTotalHeight
    /// stays 0 and both starting points stay Vector3.zero, so any use before then sees those
    /// defaults.
    /// </summary>
    private void Awake()
    {
        // Invoke finds the method by its name string, so renaming OnGetPos breaks this call
        // without a compile error.
        Invoke("OnGetPos", 0.5f);
    }
    /// <summary>
    /// 获取飞机距离
    /// </summary>
    void OnGetPos()
    {
        Debug.Log(" :" + (targetPos.localPosition.y - feijiPos.sizeDelta.y - feijiPos.localPosition.y).ToString());
        // Travel distance for the aircraft bar is target y, minus feijiPos height, minus feijiPos
        // y. Example: target y 400, height 60 and feijiPos y -200 give 400 - 60 + 200 = 540.
        aircraftTotalHeight = targetPos.localPosition.y - feijiPos.sizeDelta.y - feijiPos.localPosition.y;

        // Starting points are captured once, so later movement of either aircraft does not change
        // them.
        v_myStartingPoint = imgMyAircraft.GetComponent<RectTransform>().localPosition;

        v_opponentStartingPoint = imgOpponentAircraft.GetComponent<RectTransform>().localPosition;
    }
}
