/*
 * Holds one player's result-row references: head image, name, rank, score and per-match statistics
 * texts.
 */
using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// 记录小条
/// </summary>
public class RecordItem : MonoBehaviour
{
    public Image imageHead;
    public Text txtName;
    public Text txtRanking;
    public Image imgRanking;
    public Text txtScore;
    public Text txtMyAccuracy;
    public Text txtMyRight;
    public Text txtMyError;
    public Text txtMyConsume;
    public Text txtMyCoin;


}
