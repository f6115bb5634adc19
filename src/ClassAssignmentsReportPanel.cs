using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 班级作业报告: the overall analysis and the knowledge points of a finished task.
/// Holds the widgets that the hot-update script fills in; it has no behaviour of its own.
/// </summary>
public class ClassAssignmentsReportPanel : MonoBehaviour
{
    public Button btnReturn;
    public Button btnAnswer;
    public GameObject OverallAnalysisPanel;
    public GameObject KnowledgePointPanel;
    public Toggle togOverallAnalysis;
    public Toggle togKnowledgePoint;
    public Text txtTotal_score;
    public Text txtCount;
    public Text txtScore;
    public Text txtAccuracy;
    public GameObject KnowledgePointItem;
    public Transform KnowledgePointContent;
}
