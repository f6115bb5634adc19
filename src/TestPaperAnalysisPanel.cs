/*
 * Holds references for the test-paper analysis view. Awake finds the overall-report labels under
 * the PopulationPanel child, and the difficulty and knowledge-point sub-panels, by fixed child
 * names, so renaming any of those children in the prefab makes Awake throw. The hidden fields are
 * filled in code, while the buttons, tag text and sprites are left to the Inspector.
 */
using UnityEngine;
using UnityEngine.UI;

public class TestPaperAnalysisPanel : MonoBehaviour
{
    //整体分析
    /// <summary>
    /// 总体报告
    /// </summary>
    [HideInInspector]
    public Transform PopulationPanel;
    /// <summary>
    /// 计时器文本
    /// </summary>
    [HideInInspector]
    public Text txtTimer;
    /// <summary>
    /// 分数
    /// </summary>
    [HideInInspector]
    public Text txscore;
    /// <summary>
    /// 年级
    /// </summary>
    [HideInInspector]
    public Text txttotal;
    /// <summary>
    /// 难度
    /// </summary>
    [HideInInspector]
    public Text txtdifficulty;
    /// <summary>
    /// 正确率
    /// </summary>
    [HideInInspector]
    public Text txtright_score;
    /// <summary>
    /// 及格人数比例
    /// </summary>
    [HideInInspector]
    public Text txtright_score_rate;

    //难度分析
    /// <summary>
    /// 难度分析报告
    /// </summary>
    [HideInInspector]
    public DifficultyPanel difficultyPanel;
    //知识点分析
    /// <summary>
    /// 知识点分析报告
    /// </summary>
    [HideInInspector]
    public KnowledgePointsPanel knowledgePointsPanel;
    /// <summary>
    /// Unlike the hidden fields above, these buttons are not looked up by Awake and must be
    /// assigned in the Inspector.
    /// </summary>
    public Button btnOverallAnalysis;
    /// <summary>
    /// 难度分析
    /// </summary>
    public Button btnDifficultyAnalysis;
    /// <summary>
    /// 知识点分析
    /// </summary>
    public Button btnKnowledgePointsAnalysis;
    public Button btnAnswerAnalysis;
    public Button btnCollection;

    public Text txtTag;

    public Sprite[] sprites;

    /// <summary>
    /// Every Find must succeed, since GetComponent on a missing child throws before the later
    /// fields are set.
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
