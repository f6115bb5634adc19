using UnityEngine;

/// <summary>
/// The teacher figure beside the games: plays a named animation.
/// </summary>
public class TestGirl : MonoSingleton<TestGirl>
{
    /// <summary> 动画事件 </summary>
    public AnimatorEvent animatorEvent;

    /// <summary> 是否可以呼叫 </summary>
    public bool isCanYouCall;

    /// <summary> 当前动画，没有时为空 </summary>
    public string CurrentAnimation { get; private set; }

    public void OnPlayAnimation(string animationName)
    {
        CurrentAnimation = animationName;
    }

    public void StopAnimation()
    {
        CurrentAnimation = null;
    }
}
