using UnityEngine;

/// <summary>
/// 每次面板打开实例化一份该类的对象
/// </summary>
public class SummationProcessNum
{
    /// <summary>
    /// 该随机的第一个数
    /// </summary>
    public int Num0;
    /// <summary>
    /// 该随机的第二个数
    /// </summary>
    public int Num1;
    /// <summary>
    /// 题型
    /// </summary>
    public int FormulaType;
}
