using System;
using System.Collections.Generic;

/// <summary>
/// 我的任务: the homework of one subject.
/// </summary>
[Serializable]
public class SubjectTaskVO
{
    public int subject_id;
    public List<MyHomeworkVO> list;
}
