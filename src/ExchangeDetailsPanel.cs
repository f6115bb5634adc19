/*
 * Gathers the references for the recharge and redeem-code screen: a VIP purchase view with its
 * order list and introduction, a redeem-code view with its input and confirm button, a payment
 * panel with its success view, and a month purchase view with its time list, toggle item and price
 * text. Hidden fields are set only in Awake from fixed child paths. The sprite array and the
 * subject-pay and return buttons come from the Inspector. PurStats carries a single integer
 * purchase flag.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// 充值和兑换
/// </summary>
public class ExchangeDetailsPanel : MonoBehaviour
{
    /// <summary>
    ///Down[无点击][有点击]
    /// </summary>
    public Sprite[] ExchangeSprites;
    /// <summary>
    /// 支付面板
    /// </summary>
    [HideInInspector]
    public PayPanel_new payPanel;

    /// <summary>
    /// 购买按钮
    /// </summary>
    [HideInInspector]
    public Button btnOpenPaymentBuy;

    /// <summary>
    /// 兑换按钮
    /// </summary>
    [HideInInspector]
    public Button btnOpenExchange;

    /// <summary>
    /// 兑换面板
    /// </summary>
    [HideInInspector]
    public Transform ExchangePanel;

    /// <summary>
    /// 兑换码输入框
    /// </summary>
    [HideInInspector]
    public InputField InpRedeemCode;

    /// <summary>
    /// 确认兑换码
    /// </summary>
    [HideInInspector]
    public Button btnConfirmRedeemCode;

    /// <summary>
    /// 介绍
    /// </summary> 
    [HideInInspector]
    public Text txtIntroduce;

    /// <summary>
    /// 兑换码介绍
    /// </summary>
    [HideInInspector]
    public Text txtExchangeIntroduce;

    /// <summary>
    /// 支付成功的界面
    /// </summary>
    [HideInInspector]
    public GameObject paySuccessPanel;

    /// <summary>
    /// 购买界面
    /// </summary>
    [HideInInspector]
    public Transform PurchaseMonthPanel;

    /// <summary>
    /// 购买时间列表容器
    /// </summary>
    [HideInInspector]
    public Transform PurchaseTimeContent;
    /// <summary>
    /// 购买时间列表item
    /// </summary>
    [HideInInspector]
    public Toggle PurchaseTimeItem;

    /// <summary>
    /// 钱数
    /// </summary>
    [HideInInspector]
    public Text txtPriceNumber;
    /// <summary>
    /// 购买封装的APi
    /// </summary>
    [HideInInspector]
    public IntroductionPanel introductionPanel;


    /// <summary>
    /// 购买VIP界面
    /// </summary>
    [HideInInspector]
    public Transform PurchaseVIPPanel;
    /// <summary>
    /// 订单列表容器
    /// </summary>
    [HideInInspector]
    public Transform OrderContent;
    /// <summary>
    /// 订单列表
    /// </summary>
    [HideInInspector]
    public GameObject OrderScrollView;
    /// <summary>
    /// 去科目界面
    /// </summary>
    public Button btnToSubjectPay;

    /// <summary>
    /// 关闭界面按钮
    /// </summary>
    public Button btnReturn;

    /// <summary>
    /// Lookups run parent first: each sub-panel is found and stored before its children are
    /// searched relative to it, so reordering these lines would dereference a null field.
    /// </summary>
    private void Awake()
    {
        introductionPanel = transform.Find("IntroductionPanel").GetComponent<IntroductionPanel>();

        PurchaseVIPPanel = transform.Find("PurchaseVIPPanel"); ;
        OrderContent = PurchaseVIPPanel.Find("OrderScrollView/Viewport/OrderContent");
        // The order list is kept both as its inner content transform and as the scroll view's
        // GameObject.
        OrderScrollView = PurchaseVIPPanel.Find("OrderScrollView").gameObject;

        txtIntroduce = PurchaseVIPPanel.Find("txtIntroduce").GetComponent<Text>();

        ExchangePanel = transform.Find("ExchangePanel");
        txtExchangeIntroduce = ExchangePanel.Find("txtExchangeIntroduce").GetComponent<Text>();
        InpRedeemCode = ExchangePanel.Find("InpRedeemCode").GetComponent<InputField>();
        btnConfirmRedeemCode = ExchangePanel.Find("btnConfirmRedeemCode").GetComponent<Button>();

        // The payment panel and its success view are direct children of this object, not of a
        // sub-panel.
        payPanel = transform.Find("PayPanel").GetComponent<PayPanel_new>();
        paySuccessPanel = transform.Find("paySuccessPanel").gameObject;

        PurchaseMonthPanel = transform.Find("PurchaseMonthPanel");

        PurchaseTimeContent = PurchaseMonthPanel.Find("PurchaseTime_SV/Viewport/PurchaseTimeContent");
        // The purchase time item is a Toggle found beside the list under PurchaseMonthPanel, not
        // inside its content.
        PurchaseTimeItem = PurchaseMonthPanel.Find("PurchaseTimeItem").GetComponent<Toggle>();

        txtPriceNumber = PurchaseMonthPanel.Find("txtPriceNumber").GetComponent<Text>();
        btnOpenPaymentBuy = transform.Find("btnOpenPaymentBuy").GetComponent<Button>();
        btnOpenExchange = transform.Find("btnOpenExchange").GetComponent<Button>();

        btnConfirmRedeemCode = ExchangePanel.Find("btnConfirmRedeemCode").GetComponent<Button>();
    }
}

/// <summary>
/// 购买状态
/// </summary>
[Serializable]
public class PurStats
{
    /// <summary>
    /// The purchase state is an int rather than a bool; the class is marked Serializable so Unity
    /// serialization can fill the field.
    /// </summary>
    public int is_buy;
}
