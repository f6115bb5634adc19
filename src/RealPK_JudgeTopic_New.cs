/// <summary>
/// 判断题
/// </summary>
public class RealPK_JudgeTopic_New : NewTopicTypeBase
{
}
