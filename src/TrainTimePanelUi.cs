/*
 * Window for the train time panel: Awake caches the TrainTimePanel on the window's GameObject, and
 * the close message exits the panel's game and then closes the panel prefab.
 */
using UnityEngine;


public class TrainTimePanelUi : Window
{
    private TrainTimePanel m_TrainTimePanel;

    public override void Awake(object param1 = null, object param2 = null, object param3 = null)
    {
        
        m_TrainTimePanel = this.GameObject.GetComponent<TrainTimePanel>() as TrainTimePanel;
       

    }
    /// <summary>
    /// 消息事件分发
    /// </summary>
    /// <param name="msgID">消息ID</param>
    /// <param name="param1">参数1</param>
    /// <param name="param2">参数2</param>
    /// <param name="param3">参数3</param>
    public override bool OnMessage(UIMsgID msgID, object param1 = null, object param2 = null, object param3 = null)
    {
        
     

        switch (msgID)
        {
            case UIMsgID.eClose:
                // The exit and close steps run only inside this callback, so they wait on this
                // call.
                MonoSingleton<UnityAndroidCommunicationDemo>.Instance.OnBtnBackPush(() =>
                {
                    m_TrainTimePanel.ExitGame();
                    Singleton_My<UIManager>.Instance.CloseWnd("UIPrefabs/MiniGame/TrainTimePanel.prefab", false);
                }, false);

                break;

           
        }

        // Returns true for every message ID, handled or not.
        return true;
    }
}
