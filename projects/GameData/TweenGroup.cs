using UnityEngine;

/// <summary>
/// Waits for every tween on the object and its children; when the last one finishes it raises
/// TweenFinishedEvents with the object and AutoJump.
/// </summary>
public class TweenGroup : MonoBehaviour
{
    public delegate void TweenGroupFinishedEvent(GameObject obj, bool isautoJump);

    public bool AutoJump = false;
    public event TweenGroupFinishedEvent TweenFinishedEvents;

    private int _mRunningCount = 0;

    void Start()
    {
        UITweener[] tweens = GetComponentsInChildren<UITweener>();
        _mRunningCount = tweens.Length;
        foreach (UITweener tween in tweens)
            tween.onFinished += OnTweenFinished;
    }

    void OnTweenFinished(UITweener tween)
    {
        _mRunningCount--;
        if (_mRunningCount == 0 && TweenFinishedEvents != null)
            TweenFinishedEvents(gameObject, AutoJump);
    }
}
