using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 知识点条目
/// </summary>
public class Knowledge_Item : MonoBehaviour
{
    /// <summary>
    /// 知识点名称
    /// </summary>
    public Text txtTitleNumber;
    /// <summary>
    /// 分值
    /// </summary>
    public Text txtScore_1;
    /// <summary>
    /// 分值占比
    /// </summary>
    public Text txtProportion;
    /// <summary>
    /// 得分
    /// </summary>
    public Text txtScore_2;
    /// <summary>
    /// 得分率
    /// </summary>
    public Text txtScoreRate;

    /// <summary>
    /// 初始化当前条目
    /// </summary>
    /// <param name="_vo"></param>
    public void InitCurrentItem(TestPaperBack_KnowledgePoint _vo)
    {
        // Values are shown exactly as the received strings; no formatting or percent sign is added
        // here.
        txtTitleNumber.text = _vo.book_name;
        txtScore_1.text = _vo.score;
        txtProportion.text = _vo.score_rate;
        txtScore_2.text = _vo.right_score;
        txtScoreRate.text = _vo.right_score_rate;
    }
}
