/*
 * Plays a tutorial video with its sound track while muting the game's other audio, then restores
 * that audio when the component is destroyed. Start waits two frames, hooks the video's finish
 * event, saves and zeroes the volume of each source in the game's sound, music and language lists,
 * and starts playback. Each finish restarts the video, so it repeats until the dialog is closed.
 * The saved volumes are shared between the mute and restore steps.
 */
using UnityEngine;
using System.Collections;
using MMT;
using System.Collections.Generic;

public class TutorialVideoController : UIModule {

    public MMT.MobileMovieTexture videoTexture = null;
    public AudioSource videoSound = null;

    public UIButton closeButton = null;
    public UIEventListener closeListener = null;
    public UIDepth depthWidget = null;

    /// <summary>
    /// Maps each muted AudioSource's instance ID to its volume from before muting. PushAllSounds
    /// fills it, and PopAllSounds reads and clears it.
    /// </summary>
    private Dictionary<int, float> soundCachedDict = new Dictionary<int, float>();

    void Start() {
        StartCoroutine(DelayStart());
    }

    private void OnEnable() {
        // Handlers are attached here and detached in OnDisable, so they are live only while the
        // component is enabled.
        EventDelegate.Add(closeButton.onClick, OnCloseButtonClicked);
        closeListener.onClick = OnCloseClicked;
    }

    private void OnDisable() {
        EventDelegate.Remove(closeButton.onClick, OnCloseButtonClicked);
        closeListener.onClick = null;
    }

    IEnumerator DelayStart() {
        // Each yield of a non-null value waits one frame, so setup runs on the third frame after
        // Start.
        yield return 1;
        yield return 1;
        Init();
        PushAllSounds();
        Play();
    }

    void Init() {
        videoTexture.onFinished += OnVideoFinished;
    }

    void Play() {
        depthWidget.enabled = false;
        videoTexture.Play();
        videoSound.Play();
        depthWidget.enabled = true;
    }

    private void OnCloseButtonClicked()
    {
        // Passing null works because OnCloseClicked ignores its GameObject argument.
        OnCloseClicked(null);
    }

    private void OnCloseClicked(GameObject go)
    {
        ProxyTutorialVideoDialog.Close();
    }

    void OnDestroy(){
        PopAllSounds();
        // Also destroys the shared MobileMovieManager instance when one exists.
        if (MMT.MobileMovieManager.Instance != null) {
            GameObject.Destroy(MMT.MobileMovieManager.Instance);
        }
    }

    private void PushAllSounds() {
        var audioComponent = Game.audioComponent;
        if(audioComponent == null)
        {
            return;
        }

        for (int i = 0; i < audioComponent.SoundList.Count; ++i) {
            var sound = (AudioSource)audioComponent.SoundList[i];
            if (sound != null) {
                // The volume is saved before zeroing so it can be put back. For example, 0.8 is
                // stored and the source is set to 0.
                soundCachedDict[sound.GetInstanceID()] = sound.volume;
                sound.volume = 0.00f;
            }
        }

        for (int i = 0; i < audioComponent.MusicList.Count; ++i) {
            var sound = (AudioSource)audioComponent.MusicList[i];
            if (sound != null) {
                soundCachedDict[sound.GetInstanceID()] = sound.volume;
                sound.volume = 0.00f;
            }
        }

        for (int i = 0; i < audioComponent.LanguageList.Count; ++i) {
            var sound = (AudioSource)audioComponent.LanguageList[i];
            if (sound != null) {
                soundCachedDict[sound.GetInstanceID()] = sound.volume;
                sound.volume = 0.00f;
            }
        }
    }

    private void PopAllSounds() {
        var audioComponent = Game.audioComponent;
        if (audioComponent == null) 
        {
            return;
        }

        for (int i = 0; i < audioComponent.SoundList.Count; ++i) {
            var sound = (AudioSource)audioComponent.SoundList[i];
            if (sound != null) {
                var instanceId = sound.GetInstanceID();
                // Sources added to the lists after muting have no entry, so they keep their
                // current volume.
                if (soundCachedDict.ContainsKey (instanceId)) {
                    float value = soundCachedDict [instanceId];
                    sound.volume = value;

                }
            }
        }

        for (int i = 0; i < audioComponent.MusicList.Count; ++i) {
            var sound = (AudioSource)audioComponent.MusicList[i];
            if (sound != null) {
                var instanceId = sound.GetInstanceID();
                if (soundCachedDict.ContainsKey (instanceId)) {
                    float value = soundCachedDict [instanceId];
                    sound.volume = value;

                }
            }
        }

        for (int i = 0; i < audioComponent.LanguageList.Count; ++i) {
            var sound = (AudioSource)audioComponent.LanguageList[i];
            if (sound != null) {
                var instanceId = sound.GetInstanceID();
                if (soundCachedDict.ContainsKey (instanceId)) {
                    float value = soundCachedDict [instanceId];
                    sound.volume = value;

                }
            }
        }

        // Clearing means a later push starts from an empty cache.
        soundCachedDict.Clear();
    }

    void OnVideoFinished(MMT.MobileMovieTexture sender) {
        // Runs from the onFinished event hooked in Init. Replaying restarts videoSound as well, so
        // the picture and sound start together again.
        Play();
    }
}
