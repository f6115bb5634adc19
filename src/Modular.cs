/// <summary>
/// 模块；名字也用作 PlayerPrefs 的键
/// </summary>
public enum Modular
{
    TextbookLearning,
}
