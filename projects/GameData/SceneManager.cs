using System.Collections;
using UnityEngine;

/// <summary>
/// Owns the scene cameras and changes scenes. mMainCamera looks at the scene; mTaskCamera (object
/// "TaskCamera", off until a window turns it on) films characters for close-ups. ChangeScene loads
/// the scene, publishing ScenePublisher events for GUILoading, then enters the state set in
/// GameStatusManager.MGameNextState and closes the loading window.
/// </summary>
public class SceneManager : MonoBehaviour
{
    // Values of DisplayType: what the scene shows behind the windows.
    public static class ESceneMode
    {
        public const uint NORMAL = 0;
        public const uint RESERVE = 1;
    }

    public uint DisplayType = ESceneMode.NORMAL;
    public SceneState MSceneState = SceneState.STATE_UNKNOW;

    private ScenePublisher _mPublisher = new ScenePublisher();
    private string _mSceneName = string.Empty;

    public Camera mMainCamera { get; private set; }
    public Camera mTaskCamera { get; private set; }

    void Awake()
    {
        mMainCamera = CreateCamera("Main Camera");
        mTaskCamera = CreateCamera("TaskCamera");
        mTaskCamera.gameObject.AddComponent<Animation>();
        mTaskCamera.enabled = false;
    }

    private Camera CreateCamera(string name)
    {
        GameObject go = new GameObject(name);
        go.transform.parent = transform;
        return go.AddComponent<Camera>();
    }

    public string GetSceneName()
    {
        return _mSceneName;
    }

    // position: where the main camera stands in the new scene.
    public void ChangeScene(string sceneName, Vector3 position)
    {
        StartCoroutine(DoChangeScene(sceneName, position));
    }

    private IEnumerator DoChangeScene(string sceneName, Vector3 position)
    {
        MSceneState = SceneState.STATE_PREPARE_LOAD;
        _mPublisher.NotifyPrepareLoad(sceneName);
        AsyncOperation op = Application.LoadLevelAsync(sceneName);
        MSceneState = SceneState.STATE_LOADING;
        while (!op.isDone)
        {
            _mPublisher.NotifyLoading(sceneName, op.progress);
            yield return null;
        }
        _mSceneName = sceneName;
        mMainCamera.transform.position = position;
        MSceneState = SceneState.STATE_LOADED;
        Singleton<GameStatusManager>.Instance.SetGameState(Singleton<GameStatusManager>.Instance.MGameNextState);
        _mPublisher.NotifyLoaded(sceneName);
        Globals.Instance.MSoundManager.PlaySceneSound(sceneName);
        // GUILoading shows its full bar on the frame after the loaded event, then goes.
        yield return null;
        yield return null;
        GUILoading loading = Globals.Instance.MGUIManager.GetGUIWindow<GUILoading>();
        if (loading != null)
        {
            loading.Close();
        }
    }
}
