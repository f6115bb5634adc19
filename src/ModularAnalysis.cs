/*
 * Shows a survey's accuracy and right and wrong counts. Awake caches the image and texts by child
 * path, so OnSetCurrentItem must run after Awake.
 */
using UnityEngine;
using UnityEngine.UI;
public class ModularAnalysis : MonoBehaviour
{
    private Image imgCorrect;
    private Text txtRightRate;
    private Text txtAll;
    private Text txtYes;
    private Text txtError;
    void Awake()
    {
        imgCorrect = transform.Find("imgCorrect").GetComponent<Image>();
        txtRightRate = transform.Find("imgRightRate/txtRightRate").GetComponent<Text>();
        txtAll = transform.Find("txtAll").GetComponent<Text>();
        txtYes = transform.Find("txtYes").GetComponent<Text>();
        txtError = transform.Find("txtError").GetComponent<Text>();
    }

   

    public void OnSetCurrentItem(PreschoolSurvey_VO _vo)
    {
        // The fill is the complement of accuracy, e.g. 80 gives 0.2; dividing by 100f keeps the
        // result fractional.
        imgCorrect.fillAmount = 1 - _vo.accuracy / 100f;
        txtRightRate.text = "<size=28>" + _vo.accuracy + "%\n</size>正确率";
        // The total is right plus wrong, e.g. 7 and 3 give "10题".
        txtAll.text = (_vo.right + _vo.wrong) + "题";
        txtYes.text = _vo.right + "题";
        txtError.text =  _vo.wrong + "题";
    }
}
