/// <summary>
/// 游戏地图
/// </summary>
public class GameMapManager
{
    /// <summary> 加载进度 </summary>
    public static int LoadingProgress;
}
