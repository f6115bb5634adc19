/*
 * Stores one put-in flag for this GameObject, exposed through IsPutIn.
 */
using UnityEngine;

public class TrainTimePanelTargetEvent : MonoBehaviour
{
    bool isPutIn;
    public bool IsPutIn { get => isPutIn; set => isPutIn = value; }

}
