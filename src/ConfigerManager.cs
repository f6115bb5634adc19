/// <summary>
/// 配置管理
/// </summary>
public class ConfigerManager
{
}
