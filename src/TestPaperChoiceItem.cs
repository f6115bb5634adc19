/// <summary>
/// 筛选选项具体内容
/// </summary>
public class TestPaperChoiceItem
{
    /// <summary>
    /// Both are strings, so numeric options like years stay text.
    /// </summary>
    public string name;
    public string value;
}
