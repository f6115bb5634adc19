/*
 * Holds inspector references to the texts, buttons, templates, containers and images of an
 * evaluation result panel; it has no logic, so other code reads and fills these fields.
 */
using UnityEngine;
using UnityEngine.UI;

public class EvaluationRewardPanel : MonoBehaviour
{
    public Text txtAccuracy;
    public Text txtTaking;
    public Text txtDoraCoin;
    public Text txtStars;

    public Button btnAnalysis;
    public Button btnEvaluationReport;


    public Transform imgBranch;//分支进度

    public GameObject IdentificationItem;
    public Transform IdentificationContent;


    public GameObject DetailedPanel;
    public GameObject KnowledgePointsItem;
    public Transform KnowledgePointsContent;

    public Transform PreschoolBasicsInfo;
    public Transform AfterLearningBasicsInfo;

    public GameObject img_V;
    public GameObject img_S;

    public Button btnReturn;
}
