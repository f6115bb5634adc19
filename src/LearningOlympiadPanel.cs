/*
 * Inspector-set references to the Olympiad study screen: toggles and buttons, item templates with
 * the content transforms they go under, and the checkpoint, difficulty, video and purchase panels.
 * Nothing here reads or changes them, so the code that drives the screen relies on each field
 * being assigned.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 学习奥数: books, chapters and checkpoints.
/// Holds the widgets that the hot-update script fills in; it has no behaviour of its own.
/// </summary>
public class LearningOlympiadPanel : MonoBehaviour
{
    public Toggle togDifficultyArray;
    public Toggle togRetract;
    public Button btnStartRush;
    public Button btnGoToPurchase;
    public GameObject SubjectCheckpointPanel;
    public GameObject subjectOlympiadItem;
    public Transform SubjectExhibition_Content;
    public Text txtSubjectBookName;
    public GameObject ChapterItem;
    public Transform ChapterContent;
    public Transform Checkpoint_SV;
    public GameObject DifficultyArrayPanel;
    public GameObject nodeItem;
    public Transform CheckpointContentPanel;
    public OpenOlympiadCheckpoint openOlympiadCheckpoint;
    public GameObject btnPreschoolEvaluation_C;
    public GameObject btnAfterLearninglEvaluation_C;
    public Transform Chapter_SV;
    /// <summary>
    /// This is a list rather than one transform; its order is the one set in the Inspector, and
    /// nothing here checks its length.
    /// </summary>
    public List<Transform> DifficultyContents;
    public DiffOpenOlympiadCheckpoint diffOpenOlympiadCheckpoint;
    public Transform VideoExhibitionPanel;
    public Text txtTitle;
    public videoItem _videoItem;
    public Transform VideoExhibition_Content;
    public Text txtTextbookName;
    public Transform PurchasePanel;
}
