using UnityEngine;

/// <summary>
/// Keeps culled objects, inactive, under one holder.
/// </summary>
public class PrefabPool
{
    private Transform m_Holder;

    /// <summary>
    /// Takes the object out of its parent into the pool's holder, inactive.
    /// </summary>
    public void Cull(string resource, GameObject obj)
    {
        if (m_Holder == null)
        {
            GameObject holder = new GameObject("PrefabPool");
            holder.SetActive(false);
            m_Holder = holder.transform;
        }
        obj.SetActive(false);
        obj.transform.SetParent(m_Holder, false);
    }
}
