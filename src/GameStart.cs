using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using AppDomain = ILRuntime.Runtime.Enviorment.AppDomain;

/// <summary>
/// The start: the component of the first scene. It builds what the scene holds (the UI camera,
/// the root canvas, the holder of the managers, the confirm box), registers each window class
/// under its prefab path, and creates the domain of the hot-update scripts with the bindings.
/// </summary>
public class GameStart : MonoSingleton<GameStart>
{
    /// <summary> 确认框 </summary>
    private Transform m_CommonConfirm;

    /// <summary> 热更脚本的运行域：脚本经这里注册的绑定调用本程序集 </summary>
    public AppDomain AppDomain { get; private set; }

    /// <summary> VIP入口开关，取到之前为空 </summary>
    [System.NonSerialized]
    public ShowVipBean mShowVipBean;

    /// <summary>
    /// VIP入口开关：isOpenVip 为 1 时显示 VIP 按钮
    /// </summary>
    [System.Serializable]
    public class ShowVipBean
    {
        public int isOpenVip;
    }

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

        AppDomain = new AppDomain();
        RegisterBindings();

        m_CommonConfirm = CreateCommonConfirm(uiRoot.transform);
    }

    /// <summary>
    /// Each window class opens with the prefab path that its own CloseWnd call uses.
    /// </summary>
    private void RegisterWindows()
    {
        UIManager ui = Singleton_My<UIManager>.Instance;
        ui.Register<HiddenNumberPanelUi>(PrefabConsts.HiddenNumberPanel);
        ui.Register<CircusTroupeMedaitor>(PrefabConsts.CircusTroupePanel);
        ui.Register<StaffGauge1Medaitor>(PrefabConsts.StaffGauge1Panel);
        ui.Register<Statistics1PanelMedaitor>(PrefabConsts.Statistics1Panel);
        ui.Register<Statistics2PanelMedaitor>(PrefabConsts.Statistics2Panel);
        ui.Register<MultiDigitOperationUi>(PrefabConsts.MultiDigitOperationPanel);
        ui.Register<TheNumberOfBalancePanelUi>(PrefabConsts.TheNumberOfBalancePanel);
        ui.Register<HorTypewritingUi>(PrefabConsts.HorTypewritingPanel);
        ui.Register<CalculationMedaitor>(PrefabConsts.CalculationPanel);
        ui.Register<DuoMiNuoGameMedaitor>(PrefabConsts.DuoMiNuoGamePanel);
        ui.Register<PatternPanelUi>(PrefabConsts.PatternPanel);
        ui.Register<StaffGauge2Medaitor>(PrefabConsts.StaffGauge2Panel);
        ui.Register<TrainTimePanelUi>(PrefabConsts.TrainTimePanel);
        ui.Register<WritingEqualityPanelUi>(PrefabConsts.WritingEqualityPanel);
        ui.Register<MyCollectorUi>(PrefabConsts.MyCollectorPanel);
        ui.Register<ChinaCoinPanelUi>(PrefabConsts.ChinaCoinPanel);
        ui.Register<FishTankPanelUi>(PrefabConsts.FishTankPanel);
        ui.Register<FruitStandMedaitor>(PrefabConsts.FruitStandPanel);
        ui.Register<GroceryStorePanelUi>(PrefabConsts.GroceryStorePanel);
        ui.Register<CalendarMedaitor>(PrefabConsts.CalendarPanel);
    }

    /// <summary>
    /// CLRBindings.Initialize names binding classes that are generated from the hot-update
    /// assembly and are not all here, so each binding class present registers itself: every type
    /// of ILRuntime.Runtime.Generated with a static Register(AppDomain).
    /// </summary>
    private void RegisterBindings()
    {
        foreach (Type type in typeof(GameStart).Assembly.GetTypes())
        {
            if (type.Namespace != "ILRuntime.Runtime.Generated")
            {
                continue;
            }
            MethodInfo register = type.GetMethod("Register", BindingFlags.Public | BindingFlags.Static, null, new[] { typeof(AppDomain) }, null);
            if (register != null)
            {
                register.Invoke(null, new object[] { AppDomain });
            }
        }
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
                    if (part == "Text" || part.StartsWith("Tex"))
                    {
                        next.gameObject.AddComponent<Text>();
                    }
                    else
                    {
                        next.gameObject.AddComponent<Button>();
                    }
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

    /// <summary>
    /// Logs out: the stored login (the token) is cleared.
    /// </summary>
    public void OnCancellationLogin(int type = 0)
    {
        PlayerPrefs.DeleteKey("token");
    }

    private static void Bind(Button button, Transform box, UnityAction action)
    {
        button.onClick.RemoveAllListeners();
        button.onClick.AddListener(() =>
        {
            box.gameObject.SetActive(false);
            if (action != null)
            {
                action();
            }
        });
    }
}
