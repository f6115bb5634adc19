/*
 * Window for the Statistics2Panel prefab: Awake caches the panel component, and OnMessage uses it
 * to show selective clearance and register a back-button handler.
 */
using UnityCore;
using UnityEngine;

public class Statistics2PanelMedaitor : Window
{
	Statistics2Panel _Statistics2Panel;
	public override void Awake(object param1 = null, object param2 = null, object param3 = null)
	{
		// Awake has to run before OnMessage, which dereferences this field.
		_Statistics2Panel = GameObject.GetComponent<Statistics2Panel>();
	}
	public override bool OnMessage(UIMsgID msgID, object param1 = null, object param2 = null, object param3 = null)
	{
		switch (msgID)
		{
			case UIMsgID.eStatistics2_1:
				{
					_Statistics2Panel.ShowSelectiveClearance();
					MonoSingleton<UnityAndroidCommunicationDemo>.Instance.OnBtnBackPush(() =>
					{
						_Statistics2Panel.ExitGame();
						Singleton_My<UIManager>.Instance.CloseWnd("UIPrefabs/MiniGame/Statistics2Panel.prefab", false);
					}, false);
					break;
				}
		}

		// Returns true for every message ID, handled or not.
		return true;
	}
}
