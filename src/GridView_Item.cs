using UnityEngine;

/// <summary>
/// An item of a GridView.
/// </summary>
public class GridView_Item : MonoBehaviour
{
    /// <summary>
    /// Puts the item back into the pool.
    /// </summary>
    public void Recycle()
    {
        PrefabPoolManager.Cull(name, gameObject);
    }
}
