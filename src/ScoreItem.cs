/*
 * Fills one score-table row from a per-difficulty record, writing each number as text and adding a
 * percent sign to the two rate fields, e.g. rate 75 shows "75%".
 */
using UnityEngine;
using UnityEngine.UI;

public class ScoreItem : MonoBehaviour
{
    public Text txtTopicNumber;
    public Text txtScore_1;
    public Text txtRatioOfPoints;
    public Text txtScore_2;
    public Text txtScoreRate;

    public void OnInitCurrentItem(TestPaperBack_Difficulty _VO)
    {
        txtTopicNumber.text = _VO.total + "";
        txtScore_1.text = _VO.score + "";
        txtRatioOfPoints.text = _VO.rate + "" + "%";
        txtScore_2.text= _VO.right_score + "";
        txtScoreRate.text= _VO.right_score_rate + "" + "%";

    }
}
