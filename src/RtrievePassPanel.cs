using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 找回密码界面.
/// Holds the widgets that the hot-update script fills in; it has no behaviour of its own.
/// </summary>
public class RtrievePassPanel : MonoBehaviour
{
    public Button btnAgainGetCode;
    public Button btnSubmissionCode;
    public Button btnBack;
    public Sprite[] sprites;
    public InputField inputPhone;
    public InputField inputCode;
    public InputField inputPass;
}
