/*
 * Destroys every child of tran except those named name.
 */
using UnityEngine;

public partial class GameTool
{
    #region Clear SubObject
    /// <summary>
    /// 清理不在对象池里的子物体：名为 name 的保留，其余销毁
    /// </summary>
    public static void ClearSubObject(Transform tran, string name)
    {
        foreach (Transform t in tran)
        {
            if (t.name != name)
            {
                // Destroy takes effect at the end of the frame, so the loop over the children is
                // not disturbed.
                GameObject.Destroy(t.gameObject);
            }
        }
    }
    #endregion
}
