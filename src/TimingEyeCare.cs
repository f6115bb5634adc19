/*
 * Empty subclass of MonoSingleton, parameterized with itself, that adds no members.
 */
using DG.Tweening;
using Games.GlobeDefine;
using UnityEngine;


    public class TimingEyeCare : MonoSingleton<TimingEyeCare>
    {
        
    }
