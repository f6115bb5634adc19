/*
 * Wraps the MyCollectorPanel window. Awake caches its panel component, and the IdClose message
 * resets the panel's folder view, hides the hall window, and registers a back-button callback that
 * later shows the hall and closes this panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class MyCollectorUi : Window
{
    private MyCollectorPanel _MyCollectorPanel;
    public override void Awake(object param1 = null, object param2 = null, object param3 = null)
    {
        _MyCollectorPanel = GameObject.GetComponent<MyCollectorPanel>();
    }


    public override bool OnMessage(UIMsgID msgID, object param1 = null, object param2 = null, object param3 = null)
    {
        switch (msgID)
        {
            case UIMsgID.IdClose:
               _MyCollectorPanel.EnterInitiFolder();
                Singleton_My<UIManager>.Instance.HideWnd("Hall/HallPanel.prefab");
                MonoSingleton<UnityAndroidCommunicationDemo>.Instance.OnBtnBackPush(() =>
                {
                    Singleton_My<UIManager>.Instance.ShowWnd("Hall/HallPanel.prefab", true);
                    Singleton_My<UIManager>.Instance.CloseWnd("UIPrefabs/Hall/MyCollectorPanel.prefab");
                }, true);
                break;
        }
        // Returns true for every message, handled or not.
        return true;
    }
}
