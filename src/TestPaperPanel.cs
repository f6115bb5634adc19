using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 试卷: the newest, prestigious, mid-term and popular papers, the paper choice and more pages.
/// Holds the widgets that the hot-update script fills in; it has no behaviour of its own.
/// </summary>
public class TestPaperPanel : MonoBehaviour
{
    public Button btnPrestigiousMore;
    public Button btnMidTermMore;
    public Button btnPopularMore;
    public Button btnReset;
    public Button btnDetermine;
    public Button btnOpenChoice;
    public Button btnSearch;
    public Transform TestPaperChoicePanel;
    public GameObject NullTips;
    public Transform testPaperMorePanel;
    public Transform NewestTestPpaerItem;
    public Transform ScreeningTypeItem;
    public Transform NewestContent;
    public Transform PrestigiousContent;
    public Transform MidTermContent;
    public Transform PopularContent;
    public InputField iptPageIndex;
    public Text txtTitle;
    public TestPaperItem testPaperItem;
    public Transform MoreNameListContent;
    public GameObject PageIndexItem;
    public Transform PagenumberContent;
    public Text txtFullPage;
    public Button btnJump;
    public GameObject ChoiceItem_Big;
    public Transform ChoiceContent_bIG;
    public GameObject togChoiceItem_Small;
    public InputField IptKeyword;
}
