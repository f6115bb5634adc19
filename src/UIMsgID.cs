/// <summary>
/// Messages sent to a window through UIManager.SendMessageToWnd; each window reacts to its own.
/// </summary>
public enum UIMsgID
{
    One,
    Four,
    Thirteen,
    Close,
    IdClose,
    EnterGame,
    Mediator_Init,
    eOnBackPush,
    eWnd_OnRegisterUILayer,
    UImsg_OpenWnd,
    eBackClik,
    ShowSelectiveClearance,
    eUninstall,
    eStatistics2_1,
    UI_MSG_BACK_BTN,
    eClose,
}
