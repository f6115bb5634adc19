/*
 * Holds four separate lists of TestPaperNameAndSubjectId entries, one per public field, with no
 * logic of its own.
 */
using System.Collections.Generic;

/// <summary>
///   我的试卷界面下的信息
/// </summary>
public class TestPaperHomePageInfo
{
    public List<TestPaperNameAndSubjectId> newList;
    public List<TestPaperNameAndSubjectId> prestigious;
    public List<TestPaperNameAndSubjectId> entrance;
    public List<TestPaperNameAndSubjectId> hot;
}
