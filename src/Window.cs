using UnityEngine;

/// <summary>
/// A window: the object loaded from its prefab path, and the messages UIManager hands it.
/// </summary>
public class Window
{
    /// <summary> 窗口物体 </summary>
    public GameObject GameObject { get; set; }

    /// <summary>
    /// Called once, right after the prefab is loaded, with the parameters of PopUpWnd.
    /// </summary>
    public virtual void Awake(object param1 = null, object param2 = null, object param3 = null)
    {
    }

    /// <summary>
    /// Called for each SendMessageToWnd; returns whether the message was handled.
    /// </summary>
    public virtual bool OnMessage(UIMsgID msgID, object param1 = null, object param2 = null, object param3 = null)
    {
        return true;
    }
}
