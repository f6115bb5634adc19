/*
 * Shows this object's third child while a collider named "CoinItem" overlaps its 2D trigger, and
 * hides it again when that collider leaves.
 */
using UnityEngine;

public class ChinaCoinPanelCashBox : MonoBehaviour
{
    private void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.name== "CoinItem")
        {
            transform.GetChild(2).gameObject.SetActive(true);
        }
    }
    private void OnTriggerExit2D(Collider2D collision)
    {
        if (collision.name == "CoinItem")
        {

            transform.GetChild(2).gameObject.SetActive(false);
        }
    }
}
