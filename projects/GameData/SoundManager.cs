using UnityEngine;

/// <summary>
/// Plays the music of a scene (Resources "Sounds/Music/" + name, looping, one at a time) and the
/// sound effects (a Resources path). Each sound is an AudioSource on its own object under this one.
/// </summary>
public class SoundManager : MonoBehaviour
{
    public const string MUSIC_PATH = "Sounds/Music/";

    public static AudioSource CurrentPlayingMusicAudio;

    public void PlaySceneSound(string sceneName)
    {
        if (CurrentPlayingMusicAudio != null)
        {
            Destroy(CurrentPlayingMusicAudio.gameObject);
        }
        CurrentPlayingMusicAudio = CreateSource(MUSIC_PATH + sceneName, true);
    }

    /// <summary>
    /// keep: the caller destroys the sound's object itself; otherwise a sound that does not loop
    /// goes once its clip has played.
    /// </summary>
    public AudioSource PlaySoundEffect(string path, bool loop = false, bool keep = false)
    {
        AudioSource source = CreateSource(path, loop);
        if (!loop && !keep)
        {
            Destroy(source.gameObject, source.clip != null ? source.clip.length : 0f);
        }
        return source;
    }

    private AudioSource CreateSource(string path, bool loop)
    {
        GameObject go = new GameObject(path);
        go.transform.parent = transform;
        AudioSource source = go.AddComponent<AudioSource>();
        source.clip = Resources.Load(path, typeof(AudioClip)) as AudioClip;
        source.loop = loop;
        source.Play();
        return source;
    }
}
