using UnityEngine;

/// <summary>
/// An item of a GridView.
/// </summary>
public class GridView_Item : MonoBehaviour
{
    /// <summary>
    /// Takes the item out of its list back into the pool.
    /// </summary>
    public void Recycle()
    {
        GridView gridView = GetComponentInParent<GridView>();
        if (gridView != null)
        {
            gridView.ItemList.Remove(this);
        }
        PrefabPoolManager.Cull(name, gameObject);
    }
}
