using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The object pools, one per name.
/// </summary>
public static class PrefabPoolManager
{
    private static readonly Dictionary<PrefabPoolName, PrefabPool> m_Pools = new Dictionary<PrefabPoolName, PrefabPool>();

    public static PrefabPool GetPool(PrefabPoolName poolName)
    {
        PrefabPool pool;
        if (!m_Pools.TryGetValue(poolName, out pool))
        {
            m_Pools[poolName] = pool = new PrefabPool();
        }
        return pool;
    }

    /// <summary>
    /// Culls into the default pool.
    /// </summary>
    public static void Cull(string resource, GameObject obj)
    {
        GetPool(PrefabPoolName.Default).Cull(resource, obj);
    }
}
