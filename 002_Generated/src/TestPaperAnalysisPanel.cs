using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Report view with overall, difficulty and knowledge-point sections.
/// </summary>
public class TestPaperAnalysisPanel : MonoBehaviour
{
    //整体分析
    [HideInInspector]
    public Transform PopulationPanel;
    [HideInInspector]
    public Text txtTimer;
    [HideInInspector]
    public Text txscore;
    [HideInInspector]
    public Text txttotal;
    [HideInInspector]
    public Text txtdifficulty;
    [HideInInspector]
    public Text txtright_score;
    [HideInInspector]
    public Text txtright_score_rate;

    //难度分析
    [HideInInspector]
    public DifficultyPanel difficultyPanel;
    //知识点分析
    [HideInInspector]
    public KnowledgePointsPanel knowledgePointsPanel;
    public Button btnOverallAnalysis;
    public Button btnDifficultyAnalysis;
    public Button btnKnowledgePointsAnalysis;
    public Button btnAnswerAnalysis;
    public Button btnCollection;

    public Text txtTag;

    public Sprite[] sprites;

    /// <summary>
    /// Child names must match these strings exactly: a missing child makes Find return null and the
    /// following call throw. The hidden fields are assigned here, so any values set in the
    /// Inspector are overwritten.
    /// </summary>
    void Awake()
    {
        PopulationPanel = transform.Find("PopulationPanel");
        txtTimer = PopulationPanel.Find("txtTimer").GetComponent<Text>();
        txscore = PopulationPanel.Find("txscore").GetComponent<Text>();
        txttotal = PopulationPanel.Find("txttotal").GetComponent<Text>();
        txtdifficulty = PopulationPanel.Find("txtdifficulty").GetComponent<Text>();
        txtright_score = PopulationPanel.Find("txtright_score").GetComponent<Text>();
        txtright_score_rate = PopulationPanel.Find("txtright_score_rate").GetComponent<Text>();
        difficultyPanel = transform.Find("DifficultyPanel").GetComponent<DifficultyPanel>();
        knowledgePointsPanel = transform.Find("KnowledgePointsPanel").GetComponent<KnowledgePointsPanel>();

    }
}
