/*
 * Inspector-set references to the preschool survey screen: start and continue buttons, chapter
 * toggles with their template, the completed-test results, the module and knowledge-point analysis
 * panels, and sharing. No code here touches them, so the code that fills the screen relies on
 * every field being assigned.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 学前调研.
/// Holds the widgets that the hot-update script fills in; it has no behaviour of its own.
/// </summary>
public class PreschoolSurveyPanel : MonoBehaviour
{
    public Button btnStart;
    public Button btnImgSubjectBG;
    public Transform btnChapterChoicePanel;
    public Button btnContinueTest;
    public Toggle allChoiceItem;
    public Button btnModularAnalysis;
    public Button btnKnowledgePointAnalysis;
    public Button btnAnalysis;
    public PreschoolSurveyGuide preschoolSurveyGuide;
    public Transform togChapterItem;
    public Transform TestCompletedPanel;
    public Transform ContinueTestPanel;
    public PointAnalysisItem pointAnalysisItem;
    /// <summary>
    /// Two instances of the same analysis component, one for the basics module and one for the
    /// challenge module.
    /// </summary>
    public ModularAnalysis BasicsModular;
    public ModularAnalysis ChallengeModular;
    public Button btnShare;
    public Transform ModularAnalysisPanel;
    public Transform KnowledgePointAnalysisPanel;
    public Text txtCurrentInfo;
    public Transform ChapterContent;
    public Text txtSubjectInfo;
    public Transform pointAnalysisContent;
    public Image imgDuan;
    public Text txtDuan;
    public Text txtAccuracy;
    public Text txtTaking;
    public Text txtDoraCoin;
    /// <summary>
    /// The sprites are held by index; which index fits which case is left to the code that uses
    /// them.
    /// </summary>
    public Sprite[] sprites;
}
