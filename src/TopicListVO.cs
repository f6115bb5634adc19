using System;
using System.Collections.Generic;

/// <summary>
/// A list of questions, with the addresses their pictures and formulas load from.
/// </summary>
[Serializable]
public class TopicListVO
{
    public int type;
    public List<TopicVO> list;
    public string img_url;
    public string math_url;
    public string answerJson;
    public string txtName;
    public int currentStarsNum;
    public int currentBookDuan;
    public int record_id;
}
