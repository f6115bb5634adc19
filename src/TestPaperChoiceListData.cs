/*
 * Holds the filter options as six lists of name/value items, one per category: subject, year,
 * region, type, order and grade.
 */
using Base.Common;
using System.Collections.Generic;

/// <summary>
/// 筛选选项数据
/// </summary>
public class TestPaperChoiceListData
{
    public List<TestPaperChoiceItem> subject;
    public List<TestPaperChoiceItem> year;
    public List<TestPaperChoiceItem> region;
    public List<TestPaperChoiceItem> type;
    public List<TestPaperChoiceItem> order;
    public List<TestPaperChoiceItem> grade;
}
