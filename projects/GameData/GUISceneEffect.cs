/*
 * Plays a costume cut scene. Play looks up the suit in GirlSuitConfig and its CG entry in
 * SuitCGConfig, then builds and places the character. It can also load a background level, a
 * character move clip, a camera clip on the task camera and a music track. Update watches the
 * character's animator and ends the scene when the configured last state is nearly finished, and
 * the skip button ends it the same way. Ending resets the task camera, raises onCloseEvent and
 * closes the window, and OnDestroy removes the character and background and restarts the current
 * scene's sound.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class GUISceneEffect : GUIWindowForm
{
    public CharacterCustomizeOne CharacterCustomize;
    private string mCharacterAnimitionName = string.Empty;
    private string mCameraAnimationName = string.Empty;
    private AudioSource mCurrentMusic;
    private Animator mAnimator;
    private Animation mCharacterAnimition;
    private Animation mCameraAnimation;
    private GameObject sceneBackGround;
    private string LastAct = string.Empty;
    public UIImageButton SkipBtn;
    private bool IsRun = false;

    [field: HideInInspector]
    public event OnCloseEvent onCloseEvent;

    public GUISceneEffect()
    {
    }

    public override void InitializeGUI()
    {
        GUILevel = 10;
        // Any music still playing is destroyed first, so it can't overlap the track that Play may
        // start.
        if (SoundManager.CurrentPlayingMusicAudio!=null)
        {
            Destroy(SoundManager.CurrentPlayingMusicAudio.gameObject);
            SoundManager.CurrentPlayingMusicAudio = null;
        }
        UIEventListener.Get(SkipBtn.gameObject).onClick += delegate(GameObject go)
        {
            OnClickSkipBtn();
        };
    }

    /// <summary>
    /// Loads the background level additively and keeps the root object named after it, so OnDestroy
    /// can remove it. Globals runs it, so a window skipped or closed before the level is loaded
    /// removes the root here.
    /// </summary>
    IEnumerator DoLoadBackroundScene(string levelName)
    {
        AsyncOperation ao = Application.LoadLevelAdditiveAsync(levelName);
        while (!ao.isDone)
        {
            yield return null;
        }
        sceneBackGround = GameObject.Find(levelName);
        if (this == null)
        {
            Destroy(sceneBackGround);
        }
    }

    public void Play(int suitID)
    {
        GirlSuitConfig girlSuitConfig = Globals.Instance.MDataTableManager.GetConfig<GirlSuitConfig>();
        GirlSuitConfig.GirlSuitObject girlSuitObj;
        // If either config lookup fails, the scene ends at once through the same path as the skip
        // button, so onCloseEvent still fires.
        if (!girlSuitConfig.GetGirlSuitObject(suitID,out girlSuitObj))
        {
            OnClickSkipBtn();
            return;
        }
        SuitCGConfig suitCGConfig = Globals.Instance.MDataTableManager.GetConfig<SuitCGConfig>();
        SuitCGConfig.SuitCGObject suitCGObj;
        if (!suitCGConfig.GetSuitCGObject(girlSuitObj.Suit_CG, out suitCGObj))
        {
            OnClickSkipBtn();
            return;
        }
        CharacterCustomize.generageCharacterFormServerLogicID(suitCGObj.Girl_ID, ReturnIntList(girlSuitObj.Suit_List), true);
        CharacterCustomize.transform.localPosition = StrParser.ParseVec3(suitCGObj.Girl_Position);
        CharacterCustomize.transform.localEulerAngles = StrParser.ParseVec3(suitCGObj.Girl_Rotation);
        // LastAct names the animator state whose end, checked in Update, finishes the scene.
        LastAct = suitCGObj.Last_Act;
        if (suitCGObj.Scene != string.Empty)
	    {
            Globals.Instance.StartCoroutine(DoLoadBackroundScene(suitCGObj.Scene));
	    }

        if (suitCGObj.MoveAnimation != string.Empty)
	    {
            mCharacterAnimitionName = suitCGObj.MoveAnimation;
            // A new Animation component is added to the character for the move clip, which plays
            // the loaded clip under the clip's own name.
            mCharacterAnimition = CharacterCustomize.gameObject.AddComponent<Animation>();
            Object animObj = Resources.Load("Character/Animation/" + mCharacterAnimitionName, typeof(Object));
            AnimationClip animationClip = Instantiate(animObj, Vector3.one, Quaternion.identity) as AnimationClip;
            mCharacterAnimition.AddClip(animationClip, mCharacterAnimitionName);
            mCharacterAnimition.playAutomatically = true;
            mCharacterAnimition.Play(mCharacterAnimitionName);
	    }
        CharacterCustomize.changeCharacterAnimationController(suitCGObj.Controll);
        mAnimator = CharacterCustomize.getCharacterAnimator();
        if (suitCGObj.CameraAnimation!=string.Empty)
        {
            mCameraAnimationName = suitCGObj.CameraAnimation;
            // The camera clip goes onto the task camera's existing Animation component, and
            // OnClickSkipBtn later stops and removes it by the same name.
            mCameraAnimation = Globals.Instance.MSceneManager.mTaskCamera.gameObject.GetComponent<Animation>();
            Object ca = Resources.Load("CameraAnimation/"+mCameraAnimationName,typeof(Object));
            AnimationClip animationClip = Instantiate(ca, Vector3.one, Quaternion.identity)
                                            as AnimationClip;
            mCameraAnimation.AddClip(animationClip, mCameraAnimationName);
            mCameraAnimation.Play(mCameraAnimationName);
        }
        if (suitCGObj.Music!=string.Empty)
        {
            mCurrentMusic = BuildAudioObj("Sounds/" + suitCGObj.Music, false);
            if (mCurrentMusic != null)
            {
                mCurrentMusic.playOnAwake = true;
                mCurrentMusic.Play();
            }
        }
        // IsRun is set last, so Update reads mAnimator only after Play has assigned it.
        IsRun = true;
    }

    void Update()
    {
        if (IsRun)
        {
            AnimatorStateInfo info = mAnimator.GetCurrentAnimatorStateInfo(0);
            // The scene ends when the base layer's current state is "Base Layer." plus LastAct and
            // is at least 98% through. For example, a LastAct of "Idle" matches the hash of "Base
            // Layer.Idle".
            if (info.nameHash == Animator.StringToHash("Base Layer." + LastAct) && info.normalizedTime >= 0.98f)
            {
                OnClickSkipBtn();
            }
        }
    }

    public List<int> ReturnIntList(string str)
    {
        // Splits the string on '|' and passes each piece to StrParser.ParseDecInt with -1. A null
        // string yields an empty list, while "" still yields one entry.
        List<int> idList = new List<int>();

        if (null == str)
        {
            return idList;
        }

        string[] idStr = str.Split('|');

        for (int i = 0; i < idStr.Length; ++i)
        {
            idList.Add(StrParser.ParseDecInt(idStr[i], -1));
        }

        return idList;
    }

    void OnClickSkipBtn()
    {
        if (mCameraAnimation != null)
        {
            // The camera clip is frozen and removed before the camera's position and rotation are
            // set back to zero and its field of view to 20.
            mCameraAnimation[mCameraAnimationName].speed = 0f;
            mCameraAnimation.RemoveClip(mCameraAnimationName);
        }
        // Clearing IsRun keeps Update from calling this method again on later frames.
        IsRun = false;
        Globals.Instance.MSceneManager.mTaskCamera.transform.localPosition = Vector3.zero;
        Globals.Instance.MSceneManager.mTaskCamera.transform.localEulerAngles = Vector3.zero;
        Globals.Instance.MSceneManager.mTaskCamera.fieldOfView = 20f;
        if (onCloseEvent!=null)
        {
            onCloseEvent();
        }
        Close();
    }

    public void Close()
    {
        base.Close();
        GUIMain gUIMain = Globals.Instance.MGUIManager.GetGUIWindow<GUIMain>();
        if (gUIMain!=null)
        {
            // After the cut scene, GUIMain is hidden and the main camera disabled whenever a
            // GUIMain window exists.
            gUIMain.SetVisible(false);
            Globals.Instance.MSceneManager.mMainCamera.enabled = false;
        }
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        string sceneName = Globals.Instance.MSceneManager.GetSceneName();
        // Restores background sound for the current scene, since InitializeGUI destroyed whatever
        // was playing.
        Globals.Instance.MSoundManager.PlaySceneSound(sceneName);
        // The character and the background root belong to this cut scene and are destroyed with
        // it.
        Destroy(CharacterCustomize.gameObject);
        if (sceneBackGround!=null)
        {
            Destroy(sceneBackGround.gameObject);
        }
    }

    private AudioSource BuildAudioObj(string name, bool loop)
    {
        AudioClip audioClip = Resources.Load(name) as AudioClip;

        if (null == audioClip)
        {
            // A missing clip returns null, and Play then skips playback.
            Debug.Log("Cann't search the sound resource " + name);
            return null;
        }

        if (!audioClip.isReadyToPlay)
        {
            Debug.Log("Cann't decompress the sound resource " + name);
        }
        audioClip.name = name;

        // Each call creates a new GameObject named after the resource path to hold the
        // AudioSource.
        GameObject gameObj = new GameObject();
        gameObj.name = name;

        AudioSource audioObj = gameObj.AddComponent<AudioSource>();
        audioObj.clip = audioClip;
        audioObj.loop = loop;

        return audioObj;
    }
    /// <summary>
    /// Signature for onCloseEvent, raised when the scene ends by skip, by a failed lookup or by the
    /// last state finishing.
    /// </summary>
    public delegate void OnCloseEvent();
}
