/// <summary>
/// The data of a reply with the user's own topics (GameTool.TopicInMyselfList); nothing here reads its fields.
/// </summary>
[System.Serializable]
public class TopicInMyself_VO
{
}
