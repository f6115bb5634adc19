using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

/// <summary>
/// 实时PK房间界面
/// </summary>
public class OnlinePKRoomPanel : MonoBehaviour
{
    /// <summary>
    /// 人数为2的房间
    /// </summary>
    public GameObject SinglePersonRoom;
    /// <summary>
    /// Two-player room fields come in householder and guest pairs of head, name and rate.
    /// </summary>
    public Image imgSingleHouseholderHead;//房主
    public Image imgSingleGuestHead;//客人
    public Text txtSingleHouseholderName;//房主
    public Text txtSingleHouseholderRate;//房主
    public Text txtSingleGuestName;//客人
    public Text txtSingleGuestRate;//客人

    /// <summary>
    /// 人数为多的房间
    /// </summary>
    public GameObject ManyPeopleRoom;
    /// <summary>
    /// 在玩玩家
    /// </summary>
    public Transform ManyPlayer_Content;
    /// <summary>
    /// 玩家预设
    /// </summary>
    public GameObject playerItem;

    /// <summary>
    /// 房间号
    /// </summary>
    public Text txtRoomNumber;
    public Button btnCopyRoomNumber;
    /// <summary>
    /// 分组分段信息
    /// </summary>
    public Text txtRoomGradeInfo;
    /// <summary>
    /// 立刻开始PK
    /// </summary>
    public Button btnGoToPanking;
    /// <summary>
    /// 开始PK
    /// </summary>
    public Button btnStartPK;
    public Button btnSharePK;
    /// <summary>
    /// 倒计时显示界面
    /// </summary>
    public GameObject CountDownTimer;
    /// <summary>
    /// 数字图集
    /// </summary>
    public Sprite[] sprites;
    /// <summary>
    /// Shows one digit at a time, taken from sprites.
    /// </summary>
    public Image imgNumber;
    /// <summary>
    /// 花园特效
    /// </summary>
    public Image GardenEffect;
    /// <summary>
    /// PK start PK的动画升起文件
    /// </summary>
    public CqTweenVector3 img_S;
    public CqTweenVector3 m_img_S;
    /// <summary>
    /// PK VS的动画升起文件
    /// </summary>
    public CqTweenVector3 img_V;
    public CqTweenVector3 m_img_V;
    /// <summary>
    /// 房间号
    /// </summary>
    public GameObject imgRoomNumber;
    /// <summary>
    /// 关闭
    /// </summary>
    public Button btnReturn;

}
