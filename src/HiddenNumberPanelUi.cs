/// <summary>
/// 找隐藏数字面板
/// </summary>
public class HiddenNumberPanelUi : Window
{
    private HiddenNumberPanel m_HiddenNumberPanel;

    public override void Awake(object param1 = null, object param2 = null, object param3 = null)
    {
        // Cached once here so the back-button action below calls ExitGame on the same panel
        // component.
        m_HiddenNumberPanel = GameObject.GetComponent<HiddenNumberPanel>();

    }
    public override bool OnMessage(UIMsgID msgID, object param1 = null, object param2 = null, object param3 = null)
    {
        switch (msgID)
        {
            case UIMsgID.UImsg_OpenWnd:
                // Only the open message registers the back-button action, which stops the puzzle's
                // music and coroutines through ExitGame and then closes the hidden-number prefab.
                // Every message returns true.
                MonoSingleton<UnityAndroidCommunicationDemo>.Instance.OnBtnBackPush(() =>
                {
                    m_HiddenNumberPanel.ExitGame();
                    Singleton_My<UIManager>.Instance.CloseWnd("UIPrefabs/MiniGame/HiddenNumberPanel.prefab", false);
                }, false);
                break;
        }
        return true;
    }
}
