using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 做题界面 (a list of questions, e.g. redoing a favourite): the question parts of DoTheTitlePanel.
/// The hot-update script fills them in; it has no behaviour of its own.
/// </summary>
public class SubtitleDoTheTitlePanel : MonoBehaviour
{
    public AuxiliaryScrollRect_1 auxiliaryScrollRect_1;
    public NavigationIdentification navigationIdentification;
    public Button btnSubmitAnswers;
    public Button btnLearnVideo;
    public Button btnReturn;
    public GettingStarsSlider gettingStarsSlider;
    public BreakthroughProgress breakthroughProgress;
    public DoTheTitle_ChoiceTopic ChoiceTopic_;
    public DoTheTitle_MultipleTopic MultipleTopic_;
    public DoTheTitle_FillEmptyTopic FillEmptyTopic_;
    public DoTheTitle_JudgeTopic JudgeTopic_;
    public DoTheTitle_AnswerTopic AnswerTopic_;
    public GameObject SlidingMark_1;
    public GameObject SlidingMark_2;
    public VideoExhibitionPanel videoExhibitionPanel;
    public Text txtIndex;
    public Text topIndex;
    public Text txtType;
    public Text txtTimer;
    public Text txtName;
    public Transform TestPaperContent;
}
