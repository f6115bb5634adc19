/*
 * Plain serializable records for a paged test-paper list, each list row with its reports, and one
 * paper's content. Unity serialization fills these fields by name, so renaming a field changes
 * what is read or written.
 */
using System.Collections.Generic;
using UnityEngine;
[System.Serializable]
public class MoreTestPaperListInfo
{
    public List<TestPaperListVONew> dataList;
    public int total;
    public int currentPage;
}
[System.Serializable]
public class TestPaperListVONew
{
    /// <summary>
    /// 试卷ID
    /// </summary>
    public int id;
    /// <summary>
    /// 试卷名称
    /// </summary>
    public string name;

    /// <summary>
    /// 试卷科目ID
    /// </summary>
    public int subject_id;
    public int hot;
    /// <summary>
    /// 总分数
    /// </summary>
    public int score;
    /// <summary>
    /// 内容数目
    /// </summary>
    public int content_count;
    public string difficulty;
    public string subject_name;

    //标签
    public string tag;
    //分享链接
    public string share_url;
    //分享图标
    public string share_img;

    /// <summary>
    /// TestPaperItem stamps each entry with the paper id and opens the analysis window with the
    /// last entry, so list order decides which report shows.
    /// </summary>
    public List<TestPaperReportInfo> report;

    /// <summary>
    /// 数据类型
    /// </summary>
    public int currentDataType;

}
[System.Serializable]
public class TestPaperReportInfo 
{
    //试卷ID
    public int TestPaperID;
    public int id;
    public string name;

}
[System.Serializable]
public class TestPaperContentVO 
{
    public string exampaper_name;
    public string img_url;
    public string math_url;
    public List<TestPaperTopicVO> content_list;
    public int grade_id;
}
