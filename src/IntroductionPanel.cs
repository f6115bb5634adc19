/*
 * Fills a purchase detail card for either a subject or a test paper and binds two buttons to
 * purchase actions supplied by the caller. Awake caches the four child controls, so
 * InitCurrentPanel must run after it.
 */
using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// 购买VIP详情内容
/// </summary>
public class IntroductionPanel : BaseItem
{
    /// <summary>
    /// 内容标题
    /// </summary>
    private Text txtTitle;

    /// <summary>
    /// 内容
    /// </summary>
    private Text txtContent;

    /// <summary>
    ///  购买按钮
    /// </summary>
    private Button btnPurchase;

    /// <summary>
    ///  购买VIP按钮
    /// </summary>
    private Button btnPurchaseVIP;

    private void Awake()
    {
        txtTitle = transform.Find("txtTitle").GetComponent<Text>();
        txtContent = transform.Find("txtContent").GetComponent<Text>();
        btnPurchase = transform.Find("btnPurchase").GetComponent<Button>();
        btnPurchaseVIP = transform.Find("btnPurchaseVIP").GetComponent<Button>();
    }

    /// <summary>
    /// 初始化当前界面
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="t"></param>
    public void InitCurrentPanel<T>(System.Action actionPurchase, System.Action actioPurchaseVIP, T t)
    {
        // The switch compares the runtime type's short name, so only exact SubjectVO and
        // TestPaperListVONew instances are shown. Subclasses and other types fall to default and
        // leave the text unchanged, and a null t throws here.
        string tp = t.GetType().Name;
        switch (tp)
        {
            case "SubjectVO":
                SubjectVO subjectVO = t as SubjectVO;
                txtTitle.text = subjectVO.name;
                txtContent.text = subjectVO.summary;
                break;
            // A test paper sets only the title, so the content text keeps whatever an earlier call
            // wrote.
            case "TestPaperListVONew":
                TestPaperListVONew statisticsVO = t as TestPaperListVONew;
                txtTitle.text = statisticsVO.name;
                break;
            default:
                break;
        }
        AddButtonClickListener(btnPurchase, () =>
        {
            actionPurchase();
        });
        AddButtonClickListener(btnPurchaseVIP, () =>
        {
             actioPurchaseVIP();
        });

    }
}
