using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A list view: the items it shows.
/// </summary>
public class GridView : MonoBehaviour
{
    public List<GridView_Item> ItemList = new List<GridView_Item>();
}
