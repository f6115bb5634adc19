/*
 * Fills four texts from a PointAnalysis_VO: the name, the question and correct counts with a "题"
 * suffix, and the accuracy with a percent sign.
 */
using UnityEngine;
using UnityEngine.UI;
public class PointAnalysisItem : MonoBehaviour
{
    public Text txtName;
    public Text txtNumber;
    public Text txtCorrectQuantity;
    public Text txtAccuracyRate;

    public void InitCurrentItem(PointAnalysis_VO _VO)
    {
        txtName.text = _VO.name;
        txtNumber.text = _VO.count + "题";
        txtCorrectQuantity.text = _VO.right + "题";
        txtAccuracyRate.text = _VO.accuracy + "%";
    }
}
