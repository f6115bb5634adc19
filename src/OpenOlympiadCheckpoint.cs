/*
 * Inspector references of one checkpoint item: the Bangs object and its open button.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 奥数关卡
/// </summary>
public class OpenOlympiadCheckpoint : MonoBehaviour
{
    public GameObject Bangs;
    public Button btnOpenCheckpoint;
}
