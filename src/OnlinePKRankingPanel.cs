using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// 实时PK排行面板
/// </summary>
public class OnlinePKRankingPanel : MonoBehaviour
{
    /// <summary>
    /// 头像
    /// </summary>
    public Image imgMyHead;
    /// <summary>
    /// 姓名
    /// </summary>
    public Text txtMyName;
    /// <summary>
    /// PK次数
    /// </summary>
    public Text txtPKNumber;
    /// <summary>
    /// 胜率
    /// </summary>
    public Text txtWinningProbability;
    /// <summary>
    /// 正确率
    /// </summary>
    public Text txtCorrectnessRate;
    /// <summary>
    /// 积分
    /// </summary>
    public Text txtIntegral;
    /// <summary>
    /// 排行
    /// </summary>
    public Text txtRanking;
    /// <summary>
    /// 排行列容器
    /// </summary>
    public Transform RankingContent;
    /// <summary>
    /// 排行列预设体
    /// </summary>
    public GameObject RankingItem;
    /// <summary>
    /// 返回按钮
    /// </summary>
    public Button btnReturn;


    /// <summary>
    /// 滚动列表引用
    /// </summary>
    public ScrollRectRef mScrollRect;
    private void Awake()
    {
        // This replaces any Inspector value of mScrollRect. A missing Ranking_SV child makes Find
        // return null and GetComponent throw.
        mScrollRect = transform.Find("Ranking_SV").GetComponent<ScrollRectRef>();
    }
}
