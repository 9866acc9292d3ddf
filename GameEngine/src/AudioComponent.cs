/*
 * Plays menu and battle music, one-shot UI and battle sounds, hero voices and language lines
 * through inspector-assigned audio sources. Start sorts the sources into music, sound and language
 * groups, loads the saved volumes and applies one volume per group. OnDestroy writes the current
 * volumes back. Switching background music stops every playing music source first. A menu or
 * battle clip is loaded from Resources only when its source has none. Keyed sounds are fetched
 * from the assets component's cache and skipped when not found.
 */
using System;
using System.Collections;
using UnityEngine;
using com.galralor;


public class AudioComponent : GameComponent
{
	public AudioSource menuAudioSource;

	public AudioSource battleAudioSource;

	public AudioSource soundAudioSource;
	
	public AudioSource heroAudioSource;

	public AudioSource languageSource;

	public AudioSource selectSoundSource;

	public AudioClip Button_Click;
	public AudioClip Button_Start;
	public AudioClip Heroselected;
	public AudioClip Time_Play;
	public AudioClip Create_Room;
	public AudioClip All_Ready;
	public AudioClip Buy_Item;
	public AudioClip Open_Shop;
	public AudioClip Message;

    /// <summary>
    /// Membership in these lists decides which volume UpdateVolume applies and which sources the
    /// music switches stop. They are filled only in Start.
    /// </summary>
    public ArrayList MusicList = new ArrayList();

	public ArrayList SoundList = new ArrayList();
	
	public ArrayList LanguageList = new ArrayList();


    /// <summary>
    /// Stays null until Start runs, and OnDestroy saves only when it is non-null.
    /// </summary>
    private SettingConfig config;


    /// <summary>
    /// Names under Resources/Audios. With one entry each, Random.Range(0, 1) always picks index 0;
    /// the integer overload excludes the upper bound.
    /// </summary>
    string[] battleMusics = new string[]{
        "Music_Fight"};

	string[] menuBGMusics = new string[]{"Music_Back"};

    /// <summary>
    /// Volume levels from 0 to 1, one per group. These defaults hold until Start loads the saved
    /// settings.
    /// </summary>
    public float musicValue = 0.5f;
    public float soundValue = 0.5f;
    public float talkValue = 0.5f;

	void Start (){

		MusicList.Add (selectSoundSource);
		MusicList.Add (menuAudioSource);
		MusicList.Add (battleAudioSource);
		SoundList.Add (soundAudioSource);
		SoundList.Add (heroAudioSource);
		LanguageList.Add (languageSource);

        if(config == null)
        {
            config = new SettingConfig();
            config.Init();
            // Saved values replace the defaults only on the first Start, while config is still
            // null.
            SettingConfig.UISettingConfig tmpConfig = config.jsonData;
            musicValue = tmpConfig.musicValue;
            soundValue = tmpConfig.soundValue;
            talkValue = tmpConfig.talkValue;
        }

        // Pushes the loaded volumes onto every source in the three groups.
        UpdateVolume();        
    }

    void OnDestroy()
    {
        // Saving depends on Start having loaded config, so defaults never overwrite stored
        // settings if Start never ran.
        if (config != null)
        {
            SettingConfig.UISettingConfig tmpData;
            tmpData = new SettingConfig.UISettingConfig();
            tmpData.musicValue = musicValue;
            tmpData.soundValue = soundValue;
            tmpData.talkValue = talkValue;
            config.Save(tmpData);
        }
    }

    protected override void DoStartup()
	{
		playMenuBGMusic();
	}

	protected override void DoShutdown(){

	}

	public void playMenuBGMusic(){
		
		// Every playing music source is stopped so only one background track plays at a time.
		for (int i=0; i<MusicList.Count; i++) {
			AudioSource isPlay = (AudioSource)MusicList[i];
            if (isPlay.isPlaying)
            {
                isPlay.Stop();
            }
        }
		// The clip is loaded once; later calls replay the clip already on the source.
		if (menuAudioSource.clip == null) {
            AudioClip bk = Resources.Load("Audios/" + menuBGMusics[UnityEngine.Random.Range(0, menuBGMusics.Length)]) as AudioClip;
            menuAudioSource.clip = bk;
		}
		menuAudioSource.Play ();
	}


	public void playBattleBGMusic(){
		
		for (int i=0; i<MusicList.Count; i++) {
			AudioSource isPlay = (AudioSource)MusicList[i];
            if (isPlay.isPlaying)
            {
                isPlay.Stop();
            }
        }
		if (battleAudioSource.clip == null) {
			AudioClip bk = Resources.Load ("Audios/" + battleMusics [UnityEngine.Random.Range (0, battleMusics.Length)]) as AudioClip;
			battleAudioSource.clip = bk;
		}

		battleAudioSource.Play ();
	}
    
	public void playSoundEffect(string key, string p_name)
	{
		// Plays on the shared sound source as a one-shot, so it can overlap other effects.
		AudioClip clip = Game.assetsComponent.cacheComponent.getAudio (key, p_name);
		if (clip != null) {
			soundAudioSource.PlayOneShot (clip);
		}
	}

	public void playHeroSound(string key, string p_name){
        if (string.IsNullOrEmpty(p_name)) { return; }
        if (heroAudioSource == null)
        { return; }
		AudioClip clip = Game.assetsComponent.cacheComponent.getAudio (key, p_name);
		// A clip is skipped while the hero source is still playing, so voice lines never overlap.
		// Setting volume afterwards also changes the clip that just started.
		if (clip != null &&!heroAudioSource.isPlaying) {
            heroAudioSource.PlayOneShot (clip);
            GenexLogger.LogError("now volume" + heroAudioSource.volume);
            heroAudioSource.volume = soundValue;
        }
	}

    /// <summary>
    /// Same as the overload above, but the given volume stays on the hero source until something
    /// else changes it.
    /// </summary>
    public void playHeroSound(string key, string p_name, float volume)
    {
        if (string.IsNullOrEmpty(p_name)) { return; }
        if (heroAudioSource == null)
        { return; }
        AudioClip clip = Game.assetsComponent.cacheComponent.getAudio(key, p_name);
        if (clip != null && !heroAudioSource.isPlaying)
        {
            heroAudioSource.PlayOneShot(clip);
            heroAudioSource.volume = volume;
        }
    }

    public void playLanguageSound(string key, string p_name){
        if (string.IsNullOrEmpty(p_name)) { return; }
        if (languageSource == null)
        { return; }
        AudioClip clip = Game.assetsComponent.cacheComponent.getAudio (key, p_name);
		if (clip != null && !languageSource.isPlaying) {
			// Assigned as the source clip with looping off rather than played as a one-shot, so
			// isPlaying tracks this line and blocks the next one until it ends.
			languageSource.clip = clip;
			languageSource.loop = false;
			languageSource.Play();
		}
	}
	#region 音乐

	public void playButtonClickSound(){

        // Every UI sound method in this region plays only when the Heroselected clip is assigned,
        // whichever clip it then plays.
        if (Heroselected != null)
        {
            soundAudioSource.PlayOneShot(Button_Click);
        }
	}


	public void playButtonStartSound()
	{
        if (Heroselected != null)
        {
            soundAudioSource.PlayOneShot(Button_Start);
        }
    }

	public void playTimeAudio(){
        if (Heroselected != null)
        {
            soundAudioSource.PlayOneShot(Time_Play);
        }
	}

	public void playCreateRoom(){
        if (Heroselected != null)
        {
            soundAudioSource.PlayOneShot(Create_Room);
        }
    }

    public void playAllReady(){
        if (Heroselected != null)
        {
            soundAudioSource.PlayOneShot(All_Ready);
        }
    }

    public void playOpenShop(){
        if (Heroselected != null)
        {
            soundAudioSource.PlayOneShot(Open_Shop);
        }
    }

    public void playBuyItem(){
        if (Heroselected != null)
        {
            soundAudioSource.PlayOneShot(Buy_Item);
        }
    }

    public void playHeroselectedSound()
	{
        if (Heroselected != null)
        {
            soundAudioSource.PlayOneShot(Heroselected);
        }
    }

    public void playMessageSound(){
        if (Heroselected != null)
        {
            soundAudioSource.PlayOneShot(Message);
        }
    }

    public void playSelectHeroSound()
	{
		for (int i=0; i<MusicList.Count; i++) {
			AudioSource isPlay = (AudioSource)MusicList[i];
			// The select source is left running if already playing, then set to loop, so the
			// hero-select music plays continuously.
			if(selectSoundSource != isPlay){
				if (isPlay.isPlaying) {
					isPlay.Stop ();
				}
			}
		}
			selectSoundSource.loop = true;
			selectSoundSource.Play ();
	}
	#endregion

    private void UpdateVolume()
    {
        for(int index = 0; index < SoundList.Count; index++)
        {
            AudioSource isPlay = (AudioSource)SoundList[index];
            // Unity's bool conversion skips sources that are unassigned or destroyed.
            if (isPlay)
            {
                isPlay.volume = soundValue;
            }
        }
        for (int index = 0; index < MusicList.Count; index++)
        {
            AudioSource isPlay = (AudioSource)MusicList[index];
            if (isPlay)
            {
                isPlay.volume = musicValue;
            }
        }
        for (int index = 0; index < LanguageList.Count; index++)
        {
            AudioSource isPlay = (AudioSource)LanguageList[index];
            if (isPlay)
            {
                isPlay.volume = talkValue;
            }
        }
    }
}
