using Code.UI.View;
using Cross;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Only holds references set in the Inspector and has no logic; any field left unassigned there
/// stays null.
/// </summary>
public class TestPaperAnalysisPanel : MonoBehaviour
{
    [SerializeField]
    public Button btnAnswerAnalysis;
    [SerializeField]
    public Button btnOverallAnalysis;

	/// <summary>
	/// Any code that indexes this array relies on the order set in the Inspector.
	/// </summary>
	[SerializeField] public Sprite[] sprites;

    /// <summary>
    /// 难度分析
    /// </summary>
    [SerializeField]
    public Button btnDifficultyAnalysis;
    /// <summary>
    /// 知识点分析
    /// </summary>
    [SerializeField]
    public Button btnKnowledgePointsAnalysis;
    [SerializeField]
    public Button btnCollection;
    /// <summary>
    /// 总体报告
    /// </summary>
    [SerializeField]
    public Transform PopulationPanel;
    /// <summary>
    /// 难度分析报告
    /// </summary>
    [SerializeField]
    public DifficultyPanel difficultyPanel;

    /// <summary>
    /// 知识点分析报告
    /// </summary>
    [SerializeField]
    public KnowledgePointsPanel knowledgePointsPanel;

    /// <summary>
    /// 计时器文本
    /// </summary>
    [SerializeField]
    public Text txtTimer;
    /// <summary>
    /// 分数
    /// </summary>
    [SerializeField]
    public Text txscore;
    /// <summary>
    /// 年级
    /// </summary>
    [SerializeField]
    public Text txttotal;
    /// <summary>
    /// 难度
    /// </summary>
    [SerializeField]
    public Text txtdifficulty;
    /// <summary>
    /// 正确率
    /// </summary>
    [SerializeField]
    public Text txtright_score;
    /// <summary>
    /// 及格人数比例
    /// </summary>
    [SerializeField]
    public Text txtright_score_rate;

    [SerializeField]
    public Text txtTag;
}
