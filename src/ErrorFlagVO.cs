using System;

/// <summary>
/// 错题标记
/// </summary>
[Serializable]
public class ErrorFlagVO
{
    public int flag;
}
