using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 测试界面.
/// Holds the widgets that the hot-update script fills in; it has no behaviour of its own.
/// </summary>
public class TestTwoPanel : MonoBehaviour
{
    public Button button;
    public Text text;
}
