using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 登录界面.
/// Holds the widgets that the hot-update script fills in; it has no behaviour of its own.
/// </summary>
public class LoginPanel : MonoBehaviour
{
    public Button btnBack_B;
    public Button btnLogin;
    public Button forgetPass;
    public Button btnRegister;
    public Text txtVersion;
    public InputField inputPhone;
    public InputField inputPass;
}
