using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 班级作业: my tasks, past exercises and my classes.
/// Holds the widgets that the hot-update script fills in; it has no behaviour of its own.
/// </summary>
public class ClassAssignmentsPanel : MonoBehaviour
{
    public Button btnNewlyAdded;
    public Button btnSendIdentificationCode;
    public GameObject TaskNull;
    public GameObject HistoryExercisesNull;
    public GameObject ClassNull;
    public GameObject NewlyAddedPanel;
    public GameObject MyTaskPanel;
    public GameObject HistoryExercisesPanel;
    public GameObject MyClassPanel;
    public Toggle togMyTask;
    public Toggle togHistoryExercises;
    public Toggle togMyClass;
    public GameObject SubjectItem;
    public Transform MyTaskContent;
    public GameObject TopicItem;
    public GameObject HistoryItem;
    public Transform HistoryExercisesContent;
    public GameObject HistoryTopicItem;
    public GameObject TeacherItem;
    public Transform MyTeacherContent;
    public GameObject ClassItem;
    public Transform MyClassContent;
    public GameObject ClassmateItem;
    public InputField iptIdentificationCode;
    public Sprite[] spriteShrink;
}
