using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Keeps culled objects, inactive, under one holder, by the resource they were made from.
/// </summary>
public class PrefabPool
{
    private readonly Dictionary<string, List<GameObject>> m_Culled = new Dictionary<string, List<GameObject>>();
    private Transform m_Holder;

    /// <summary>
    /// Takes the object out of its parent into the pool.
    /// </summary>
    public void Cull(string resource, GameObject obj)
    {
        if (m_Holder == null)
        {
            GameObject holder = new GameObject("PrefabPool");
            holder.SetActive(false);
            m_Holder = holder.transform;
        }
        List<GameObject> list;
        if (!m_Culled.TryGetValue(resource, out list))
        {
            m_Culled[resource] = list = new List<GameObject>();
        }
        obj.SetActive(false);
        obj.transform.SetParent(m_Holder, false);
        list.Add(obj);
    }
}
