/*
 * Plays the clips in audioClips on this object's AudioSource, starting from a random one and
 * moving to the next in order each time a clip ends.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using TMPro;

public class C_MusicPlayer : MonoBehaviour
{
    public AudioClip[] audioClips;
    public TextMeshProUGUI TMP_BGM_Name;

    private AudioSource audioSource;
    private int currentIndex = 0;
    private bool isPaused = false;

    void Start()
    {
        audioSource = GetComponent<AudioSource>();
        currentIndex = UnityEngine.Random.Range(0, audioClips.Length);
        PlayClip(currentIndex);
    }

    void Update()
    {
        // A stopped source that is not paused means the clip ended, so the next one starts.
        if (audioSource.clip != null && (!audioSource.isPlaying && !isPaused))
        {
            PlayNext();
        }
    }

    void PlayClip(int index)
    {
        audioSource.clip = audioClips[index];
        audioSource.Play();
        isPaused = false;

        // The name label is only written when inWhichScene is 1.
        if(C_Fight_LvUpData.inWhichScene == 1)
        {
            TMP_BGM_Name.text = "BGM" + index.ToString();
        }
    }

    public void PlayNext()
    {
        // Wraps around: with 3 clips, index 2 goes to 0.
        currentIndex = (currentIndex + 1) % audioClips.Length;
        PlayClip(currentIndex);
    }
}
