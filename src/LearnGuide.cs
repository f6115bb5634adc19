/*
 * Holds an inspector-filled list of guide step transforms and has no behaviour.
 */
using System.Collections.Generic;
using UnityEngine;

public class LearnGuide : MonoBehaviour
{
    public List<Transform> GuideList = new List<Transform>();
}
