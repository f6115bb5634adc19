using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// 支付界面
/// </summary>
public class PayPanel_new : MonoBehaviour
{
    /// <summary>
    /// 本次支付需要的钱数
    /// </summary>
    public Text txtSum;

    /// <summary>
    /// 本次支付需要的钱数
    /// </summary>
    public Text txtSum2;

    /// <summary>
    /// 钻石输入框
    /// </summary>
    public InputField inpDroaNum;

    /// <summary>
    /// 抵扣数
    /// </summary>
    public Text DeductionNum;

    /// <summary>
    /// 最大使用数额
    /// </summary>
    public Text txtMaximumUsage;

    /// <summary>
    /// 支付方式
    /// </summary>
    public Toggle togWXPay;
    /// <summary>
    /// 支付方式
    /// </summary>
    public Toggle togAliPay;

    /// <summary>
    /// 最终额度
    /// </summary>
    public Text txtPayAmount;

    /// <summary>
    /// 确认支付
    /// </summary>
    public Button btnPay;
}
