using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

/// <summary>
/// The start: the component of the first scene. It builds what the scene holds (the UI camera,
/// the root canvas, the holder of the managers, the confirm box) and registers each window class
/// under its prefab path.
/// </summary>
public class GameStart : MonoSingleton<GameStart>
{
    /// <summary> 确认框 </summary>
    private Transform m_CommonConfirm;

    private void Awake()
    {
        GameObject uiCamera = new GameObject("UICamera");
        uiCamera.AddComponent<Camera>();

        GameObject uiRoot = new GameObject("UIRoot");
        Canvas canvas = uiRoot.AddComponent<Canvas>();
        canvas.renderMode = RenderMode.ScreenSpaceCamera;
        canvas.worldCamera = uiCamera.GetComponent<Camera>();
        uiRoot.AddComponent<CanvasScaler>();
        uiRoot.AddComponent<GraphicRaycaster>();

        new GameObject("NewGameObjects");

        Singleton_My<UIManager>.Instance.Init(canvas);
        RegisterWindows();

        m_CommonConfirm = CreateCommonConfirm(uiRoot.transform);
    }

    /// <summary>
    /// Each window class opens with the prefab path that its own CloseWnd call uses.
    /// </summary>
    private void RegisterWindows()
    {
        UIManager ui = Singleton_My<UIManager>.Instance;
        ui.Register<HiddenNumberPanelUi>(PrefabConsts.HiddenNumberPanel);
        ui.Register<ChinaCoinPanelUi>(PrefabConsts.ChinaCoinPanel);
        ui.Register<FishTankPanelUi>(PrefabConsts.FishTankPanel);
        ui.Register<FruitStandMedaitor>(PrefabConsts.FruitStandPanel);
        ui.Register<GroceryStorePanelUi>(PrefabConsts.GroceryStorePanel);
    }

    private static Transform CreateCommonConfirm(Transform parent)
    {
        GameObject confirm = new GameObject("CommonConfirm");
        confirm.transform.SetParent(parent, false);
        foreach (string child in new[] { "TexTitle", "TexContent", "ButOk/Text", "ButCancel/Text" })
        {
            Transform node = confirm.transform;
            foreach (string part in child.Split('/'))
            {
                Transform next = node.Find(part);
                if (next == null)
                {
                    next = new GameObject(part).transform;
                    next.SetParent(node, false);
                    if (part == "Text" || part.StartsWith("Tex")) next.gameObject.AddComponent<Text>();
                    else next.gameObject.AddComponent<Button>();
                }
                node = next;
            }
        }
        confirm.SetActive(false);
        return confirm.transform;
    }

    /// <summary>
    /// Shows the confirm box on top; each button closes it and then runs its action.
    /// </summary>
    public static void OpenCommonConfirm(string title, string content, UnityAction confirmAction = null, UnityAction cancelAction = null, string confirmText = "确定", string cancelText = "取消")
    {
        Transform box = Instance.m_CommonConfirm;
        box.Find("TexTitle").GetComponent<Text>().text = title;
        box.Find("TexContent").GetComponent<Text>().text = content;
        box.Find("ButOk/Text").GetComponent<Text>().text = confirmText;
        box.Find("ButCancel/Text").GetComponent<Text>().text = cancelText;
        Bind(box.Find("ButOk").GetComponent<Button>(), box, confirmAction);
        Bind(box.Find("ButCancel").GetComponent<Button>(), box, cancelAction);
        box.gameObject.SetActive(true);
        box.SetAsLastSibling();
    }

    private static void Bind(Button button, Transform box, UnityAction action)
    {
        button.onClick.RemoveAllListeners();
        button.onClick.AddListener(() =>
        {
            box.gameObject.SetActive(false);
            if (action != null) action();
        });
    }
}
