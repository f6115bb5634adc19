using System;

/// <summary>
/// 试卷做题返回数据
/// </summary>
[Serializable]
public class TestPaperRequestBack
{
    public int exampaper_report_record_id;
}
