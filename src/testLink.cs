/*
 * MonoBehaviour that exposes component fields publicly. On Start it fills meshRenderer and
 * boxCollider from its own GameObject and leaves the other fields as they were assigned.
 */
using UnityEngine;
using UnityEngine.EventSystems;


public class testLink : MonoBehaviour
{
    public  MeshRenderer meshRenderer;
    public  BoxCollider boxCollider;
    public  Avatar avatar;
    public  Animator animator;
    public  EventTrigger eventTrigger;
    public  SkinnedMeshRenderer skinnedMeshRenderer;
    public  ParticleSystem particleSystem;
    public  Color color;
    public  ColorUtility   colorUtility;

    // Use this for initialization
    void Start () {

        // GetComponent returns null when the component is absent, which overwrites any inspector
        // assignment.
        meshRenderer = GetComponent<MeshRenderer>();

        boxCollider = GetComponent<BoxCollider>();
    }

    // Update is called once per frame
    void Update () {
		
	}
}
