/*
 * One subject's entry on the error-book home page, keyed by subject_id.
 */
using System;

/// <summary>
/// 错题本首页中一个学科的错题情况
/// </summary>
[Serializable]
public class ErrorBookHomePage_VO
{
    public int subject_id;
    public int status;
    public int analyze;
    public int count;
}
