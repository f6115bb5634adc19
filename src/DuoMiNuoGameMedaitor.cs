/// <summary>
/// Window wrapper for the number-card panel; Awake caches the panel component. On the Mediator_Init
/// message it opens level selection and gives UnityAndroidCommunicationDemo.Instance.OnBtnBackPush
/// a callback that stops the game and closes the panel's window. It answers true to every message.
/// </summary>
public class DuoMiNuoGameMedaitor : Window
{

    private DuoMiNuoGamePanel _DuoMiNuoGamePanel;
    public override void Awake(object param1 = null, object param2 = null, object param3 = null)
    {
        _DuoMiNuoGamePanel = this.GameObject.GetComponent<DuoMiNuoGamePanel>();
    }
    /// <summary>
    /// 初始化
    /// </summary>
    /// <param name="msgID"></param>
    /// <param name="param1"></param>
    /// <param name="param2"></param>
    /// <param name="param3"></param>
    /// <returns></returns>
    public override bool OnMessage(UIMsgID msgID, object param1 = null, object param2 = null, object param3 = null)
    {
        if (msgID == UIMsgID.Mediator_Init)
        {
            _DuoMiNuoGamePanel.ShowSelectiveClearance();
            UnityAndroidCommunicationDemo.Instance.OnBtnBackPush(() => {
                _DuoMiNuoGamePanel.ExitGame();
                UIManager.Instance.CloseWnd("UIPrefabs/MiniGame/DuoMiNuoGamePanel.prefab", false);
            }, false);
        }

        return true;
    }

}
