/// <summary>
/// 解答题
/// </summary>
public class DoTheTitle_AnswerTopic : NewTopicTypeBase
{
}
