using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 错题本.
/// Holds the widgets that the hot-update script fills in; it has no behaviour of its own.
/// </summary>
public class ErrorBookPanel : MonoBehaviour
{
    public ButtonControl btnAIWrongTitle;
    public ButtonControl btnHistoricalMisconception;
    public Button btnStartShut;
    public Button btnMathematics;
    public Button btnPhysics;
    public Button btnChemistry;
    public Button btnOlympiad;
    public GameObject ShowListPagePanel;
    public Transform HistoricalMisconception_SV;
    public ErrorBookChapterItem bookChapterItem;
    public ErrorBookTopicItem errorBookTopicItem;
    public Transform VideoExhibitionPanel;
    public videoItem video;
    public ErrorBookGuide errorBookGuide;
    public TopicVO currentTopicVO;
    public Transform ErrorBookContent;
    public Transform HistoricalMisconceptionContent;
    public Transform VideoExhibition_Content;
    public ErrorBookTopicItem currentBookTopicItem;
    public Transform ErrorBook_SV;
}
