using System.Linq;

public partial class GameTool
{
    #region 做题
    /// <summary>
    /// 秒数转为 "分:秒", e.g. 125 gives "02:05".
    /// </summary>
    public static string TimerToTextStr(int seconds)
    {
        return string.Format("{0:D2}:{1:D2}", seconds / 60, seconds % 60);
    }

    /// <summary>
    /// Whether the two arrays hold the same items, in any order.
    /// </summary>
    public static bool CompareArrs(string[] arr1, string[] arr2)
    {
        if (arr1.Length != arr2.Length)
        {
            return false;
        }
        return arr1.OrderBy(s => s).SequenceEqual(arr2.OrderBy(s => s));
    }
    #endregion
}
