using UnityEngine;

/// <summary>
/// 对象管理: makes scene objects from prefab paths.
/// </summary>
public class ObjectManager : Singleton_My<ObjectManager>
{
    /// <summary>
    /// 同步加载并实例化预制体
    /// </summary>
    public GameObject InstantiateObject(string path, bool setSceneObj = false, bool bClear = true)
    {
        return Object.Instantiate(Resources.Load<GameObject>(path));
    }
}
