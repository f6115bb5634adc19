/// <summary>
/// 资源管理
/// </summary>
public class ResourceManager
{
}
