using System;

/// <summary>
/// 错题本章节
/// </summary>
[Serializable]
public class ErrorBookChapter_VO
{
}
