using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 注册界面.
/// Holds the widgets that the hot-update script fills in; it has no behaviour of its own.
/// </summary>
public class RegisterPanel : MonoBehaviour
{
    public List<GameObject> StarsList;
    public Button btnAgreement;
    public Button btnBack;
    public Button brnNextGetCode;
    public Button btnSetPassword;
    public Button btnAgainGetCode;
    public Sprite[] sprites;
    public GameObject registerTwo;
    public Transform AgreementPanel;
    public Text txtTime;
    public InputField inputAgainPass;
    public InputField inputPass;
    public InputField inputCode;
    public Toggle togAgreement;
    public InputField inputPhone;
}
