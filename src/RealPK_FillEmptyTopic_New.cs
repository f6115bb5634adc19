/// <summary>
/// 填空题
/// </summary>
public class RealPK_FillEmptyTopic_New : NewTopicTypeBase
{
}
