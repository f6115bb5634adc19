using System.Collections.Generic;

/// <summary>
/// 学科常量
/// </summary>
public class GradeConst
{
    /// <summary> 学科名，按服务器的 subject_id </summary>
    public static Dictionary<int, string> GetSubjectName = new Dictionary<int, string>
    {
        { 2, "数学" },
        { 8, "物理" },
        { 9, "化学" },
        { 11, "奥数" },
    };
}
