using UnityEngine;

/// <summary>
/// Unity 帮助类
/// </summary>
public class UnityHelper
{
    /// <summary>
    /// 查找子节点: the child of that name at any depth below the parent, or null.
    /// </summary>
    public static Transform FindTheChildNode(GameObject goParent, string childName)
    {
        Transform searchTrans = goParent.transform.Find(childName);
        if (searchTrans == null)
        {
            foreach (Transform trans in goParent.transform)
            {
                searchTrans = FindTheChildNode(trans.gameObject, childName);
                if (searchTrans != null)
                {
                    return searchTrans;
                }
            }
        }
        return searchTrans;
    }
}
