/// <summary>
/// 热更管理
/// </summary>
public class ILRuntimeManager
{
}
