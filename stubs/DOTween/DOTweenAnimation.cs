// Stand-in for DOTween Pro's DOTweenAnimation component: the settings the program reads.
using UnityEngine;

namespace DG.Tweening
{
    public class DOTweenAnimation : MonoBehaviour
    {
        public float duration = 1;
        public Vector3 endValueV3;
    }
}
