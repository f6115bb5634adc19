using System.Collections.Generic;

/// <summary>
///   试卷内容VO
/// </summary>
public class TestPaperContentVO
{
    /// <summary>
    /// The paper's questions, held apart from its name and two URLs.
    /// </summary>
    public List<TestPaperTopicVO> content_list;
    /// <summary>
    /// 数学公式地址
    /// </summary>
    public string math_url;
    /// <summary>
    /// 题目的数字化地址
    /// </summary>
    public string img_url;
    /// <summary>
    /// 试卷名称
    /// </summary>
    public string exampaper_name;
}
