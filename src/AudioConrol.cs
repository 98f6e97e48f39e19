/*
 * Plays a random clip from clips on the child AudioSource, starting another whenever one stops,
 * and each frame shows the clip name and applies mVolume. Mute and music-off both pause the global
 * AudioListener. The on/off choice is read from the PlayerPrefs key "OnOff" in Start and written
 * by NoMusic.
 */
using UnityEngine;
using UnityEngine.UI;

public class AudioConrol : MonoBehaviour
{
    public AudioSource audio;
    public bool isMuted;
    public bool onOff;
    public float mVolume = 1f;

    public Toggle mToggle;
    public Text musicText;

    public AudioClip[] clips;




    void Start()
    {
        if (PlayerPrefs.GetInt("OnOff") == 1)
        {

            onOff = true;

        }
        else
        {
            onOff = false;

        }

        mToggle.isOn = onOff;



        // Update and PlayRandom both use audio, so it must be assigned here before PlayRandom
        // runs.
        audio = GetComponentInChildren<AudioSource>();

        isMuted = false;

        PlayRandom();


    }

    // Update is called once per frame
    void Update()
    {
        musicText.text = audio.clip.name;
        //Setting the Volume of the Sound
        audio.volume = mVolume;

        if (!audio.isPlaying)
        {
            PlayRandom();
        }
    }

    public void SetVolume(float vol)
    {
        mVolume = vol;
    }

    public void MutePressed()
    {
        isMuted = !isMuted;

        AudioListener.pause = isMuted;



    }

    public void NoMusic()
    {

        if (mToggle.isOn == true)
        {
            onOff = true;
            // Turning music back on restores the mute flag instead of always unpausing, so a muted
            // player stays silent.
            AudioListener.pause = isMuted;
            PlayerPrefs.SetInt("OnOff", 1);
        }
        else
        {
            onOff = false;
            AudioListener.pause = true;
            PlayerPrefs.SetInt("OnOff", 0);
        }

        AudioSave();



    }
    public void PlayRandom()
    {
        // The integer Range excludes its maximum, so with 3 clips the index is 0, 1 or 2.
        audio.clip = clips[Random.Range(0, clips.Length)];
        audio.Play();
    }

    public void AudioSave()
    {
        PlayerPrefs.Save();
        Debug.Log("Saved!!??");
    }




}
