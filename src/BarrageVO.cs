using System;

/// <summary>
/// 弹幕
/// </summary>
[Serializable]
public class BarrageVO
{
}
