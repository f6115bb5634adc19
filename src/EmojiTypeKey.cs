/// <summary>
/// 图文混排中插入元素的类型
/// </summary>
public enum EmojiTypeKey
{
    N,
    C,
    I,
    L,
    S,
    FC,
    COUNT
}
