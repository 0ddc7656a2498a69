/// <summary>
/// 场景加载状态
/// </summary>
public enum SceneState
{
    /// <summary>
    /// Zero is the unknown state, so an unset field reads as not yet loading.
    /// </summary>
    STATE_UNKNOW = 0,
    STATE_PREPARE_LOAD,
    STATE_LOADING,
    STATE_LOADED,
}
