using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 闯关奖励界面.
/// Holds the widgets that the hot-update script fills in; it has no behaviour of its own.
/// </summary>
public class RewardPanel : MonoBehaviour
{
    public Button btnTakeShotShare;
    public Button btnAnalysis;
    public Button btnGoThroughAgain;
    public Text txtAccuracy;
    public Text txtTaking;
    public Text txtDoraCoin;
    public Image imgBG;
    public Sprite[] bgSprites;
    public Image imgSuccess;
    public Sprite[] Successs;
    public List<Image> starList;
    public Sprite[] stars;
}
