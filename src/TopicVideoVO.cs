/*
 * A serializable record holding a video url and two integer ids.
 */
using System;

/// <summary>
/// 题目相关的视频
/// </summary>
[Serializable]
public class TopicVideoVO
{
    public string url;
    public int book_model_id;
    public int id;
}
