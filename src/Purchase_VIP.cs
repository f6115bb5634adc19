using System;

/// <summary>
/// VIP 信息
/// </summary>
[Serializable]
public class Purchase_VIP
{
}
