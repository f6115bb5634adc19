using System;
using System.Collections.Generic;

/// <summary>
/// 历史练习: the homework of one date.
/// </summary>
[Serializable]
public class HistoryTaskVO
{
    public List<MyHomeworkVO> list;
    public string date;
}
