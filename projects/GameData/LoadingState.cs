/// <summary>
/// The steps GUILoading goes through while connecting or changing scene.
/// </summary>
public enum LoadingState
{
    INVALID = 0,
    NOT_CONNECT,
    CONNECTING_LOGIN,
    CONNECTED_LOGIN,
    CONNECT_LOGIN_FAILED,
    CONNECTING_GAME,
    CONNECTED_GAME,
    CONNECT_GAME_FAILED,
    REQUEST_CHANGE_SCENE,
    RECEIVE_CHANGE_SCENE,
    LOAD_SCENE,
    LOADING_SCENE,
    LOADED_SCENE,
    END,
}
