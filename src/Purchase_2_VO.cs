using System;

/// <summary>
/// 可购买的项目
/// </summary>
[Serializable]
public class Purchase_2_VO
{
}
