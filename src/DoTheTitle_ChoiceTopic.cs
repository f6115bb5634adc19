/// <summary>
/// 选择题
/// </summary>
public class DoTheTitle_ChoiceTopic : NewTopicTypeBase
{
}
