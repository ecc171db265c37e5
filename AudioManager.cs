/*
 * Plays named sound effects and background music through a lazily found or created AudioMgr
 * singleton. Each sound name is both a Resources path and a member of a sound group. A play
 * request queues a ClipInfo in its group only while the group holds fewer entries than its limit;
 * AudioMgr.Update counts those entries down, fires one-shot clips and removes each entry when its
 * repeats run out. Looping sounds bypass the groups and are tracked by name until they are
 * stopped.
 */
using UnityEngine;

using System.Collections.Generic;

public sealed class AudioManager: SafeDestroyScript {

	private AudioManager() {}
	
	private static AudioMgr _instance = null;
	public static AudioMgr Instance {
		get {
			if(_instance == null) {
				// The leading slash limits the search to a root object named AudioManager, whose
				// AudioMgr is reused; otherwise a new object is created. Both paths call
				// initParams, which re-registers the groups and creates a new Music object.
				GameObject gObj = GameObject.Find("/AudioManager");
				if(gObj != null) {
					_instance = gObj.GetComponent<AudioMgr>();	
					_instance.initParams();
				} else {
					gObj = new GameObject("AudioManager");
					_instance = gObj.AddComponent<AudioMgr>();
					_instance.initParams();
				}
			}
			return _instance;
		}
	}
	
	protected override void safeDestroy() {
		_instance = null;
	}
}

public sealed class AudioMgr: MonoBehaviour {
	
	AudioSource music;
	private Dictionary<string, SoundGroup> soundGroups = new Dictionary<string, SoundGroup>();
	private Dictionary<string, SoundInfo> soundBank = new Dictionary<string, SoundInfo>();
	private Dictionary<string, AudioSource> repeatedSounds = new Dictionary<string, AudioSource>();

	private void addSoundGroup(string name, int maxConcurrent) {
		SoundGroup sg = new SoundGroup();
		sg.name = name;
		sg.maximumConcurrency = maxConcurrent;
		sg.currentConcurrency = 0;
		sg.running = new List<ClipInfo>();
		// Assigning by key replaces any group of the same name, together with its running list.
		soundGroups[name] = sg;	
	}
	
	private void addSound(string name, string groupName) {
		SoundInfo info = new SoundInfo();
		info.name = name;
		info.clipName = name;
		// The group must already be registered, or the indexer throws KeyNotFoundException;
		// initParams therefore adds every group before any sound.
		info.soundGroup = soundGroups[groupName];
		soundBank[name] = info;
	}
	
	public void initParams() {
		// A limit is the number of queued entries a group may hold at once. For example, ambient
		// allows one, so a second ambient request is dropped while the first still counts down.
		addSoundGroup("ambient", 1);
		addSoundGroup("dino", 2);
		addSoundGroup("gui", 2);
		addSoundGroup("minigame", 4);
		addSoundGroup("important", 5);
		
		addSound("ambient_jungle", "ambient");
		addSound("ambient_jungle2", "ambient");
		addSound("ambient_jungle3", "ambient");
		addSound("ambient_jungle4", "ambient");
		addSound("ambient_jungle5", "ambient");
		addSound("ambient_jungle6", "ambient");
		addSound("ambient_birds1", "ambient");
		addSound("ambient_birds2", "ambient");
		addSound("ambient_frogs1", "ambient");
		addSound("ambient_frogs2", "ambient");
		
		addSound("dino_eating1", "dino");
		addSound("dino_eating2", "dino");
		addSound("dino_kiss", "dino");
		addSound("dino_attention", "dino");
		addSound("dino_question", "dino");
		addSound("dino_laugh", "dino");
		addSound("dino_squeak1", "dino");
		addSound("dino_squeak2", "dino");
		addSound("dino_squeak3", "dino");
		addSound("dino_squeak4", "dino");
		addSound("dino_squeak5", "dino");
		addSound("dino_whine", "dino");
		addSound("dino_whine2", "dino");
		addSound("dino_distressed3", "dino");
		
		addSound("gui_click", "gui");
		addSound("gui_coins", "gui");
		addSound("gui_new_level", "gui");
		addSound("gui_questin", "gui");
		addSound("gui_window_open", "gui");
		addSound("gui_xp", "gui");
		
		addSound("gui_applause", "important");
		addSound("gui_dino_hatch", "gui");
		addSound("gui_wheel", "important");
		
		addSound("minigame_bounce1", "minigame");
		addSound("minigame_bounce2", "minigame");
		addSound("minigame_bounce3", "minigame");
		addSound("minigame_eat_fruit", "minigame");
		addSound("minigame_engine", "important");
		addSound("minigame_step3", "minigame");
		addSound("minigame_tick1", "important");
		addSound("minigame_tick2", "important");
		addSound("minigame_whistle", "important");
		addSound("minigame_error", "important");

		GameObject tempObj = new GameObject("Music");
		music = tempObj.AddComponent<AudioSource>();
		music.clip = Resources.Load("music", typeof(AudioClip)) as AudioClip;
		music.volume = 0.3f;
		music.loop = true;
		music.playOnAwake = false;
		UpdateMusic();
	}
	
	public void UpdateMusic() {
		if(music == null) return;
		
		// Pause keeps the playback position, so turning music back on resumes where it stopped.
		if(GameManager.Instance.GetBSettings(Constants.SETTINGS_BMUSIC)) {
			if(!music.isPlaying) {
				music.Play();
			}
		} else {
			if(music.isPlaying) {
				music.Pause();
			}
		}
	}
	
	private void Update() {
		foreach(SoundGroup sg in soundGroups.Values) {
			// An index loop with i-- after RemoveAt, so the element that shifts into slot i is not
			// skipped.
			for(int i = 0; i < sg.running.Count; i++) {
				ClipInfo info = sg.running[i];
				info.time -= Time.deltaTime;
				if(info.time <= 0) {
					info.repeat--;
					if(info.repeat >= 0) {
						// Trace for times 2 and delay 1. The first expiry drops repeat to 1,
						// plays, then waits the clip length plus 1. The second drops it to 0,
						// plays, then waits the clip length only. The third drops it to -1 and
						// removes the entry. Times 0 removes the entry without playing.
						float delay = info.repeat == 0 ? 0 : info.delay;
						// The setting is checked again at each play, so switching sounds off
						// silences the rest of a sequence while its entry still holds a group
						// slot.
						if(GameManager.Instance.GetBSettings(Constants.SETTINGS_BSOUNDS)) {
							AudioSource.PlayClipAtPoint(info.clip, new Vector3(0, 0, 0));
						}
						info.time = info.clip.length + delay;
					} else {
						sg.running.RemoveAt(i);
						i--;
					}
				}
			}
		}
	}
	
	public void PlaySound(string name) {
		PlaySound(name, 1);
	}
	
	public void PlaySound(string name, int times) {
		PlaySound(name, times, 0);
	}
	
	public void PlaySound(string name, int times, float delay) {
		if(!GameManager.Instance.GetBSettings(Constants.SETTINGS_BSOUNDS)) return;
		if(!soundBank.ContainsKey(name)) return;
		SoundInfo info = soundBank[name];
		info.Play(times, delay);
	}
	
	public void PlaySound(string name, int times, float delay, Vector3 pos) {
		if(!GameManager.Instance.GetBSettings(Constants.SETTINGS_BSOUNDS)) return;
		if(!soundBank.ContainsKey(name)) return;
		
		// Without a map camera, the position is ignored. With one, the sound plays only when pos
		// projects into the 0 to 1 viewport range on both x and y.
		if(GUIManager.Instance.mapCamera == null) {
			PlaySound(name, times, delay);		
		}
		
		if(GUIManager.Instance.mapCamera != null) {
			Vector3 screenPosition = GUIManager.Instance.mapCamera.WorldToViewportPoint(pos);
			if(screenPosition.x >= 0 && screenPosition.x <= 1 && screenPosition.y >= 0 && screenPosition.y <= 1) {
				SoundInfo info = soundBank[name];
				info.Play(times, delay);
			}
 		}
	}
	
	public AudioSource PlayRepeatedSound(string name) {
		// Keeps one looping AudioSource per name. It returns null when that name is already
		// looping, sounds are off or the name is unknown; StopRepeatedSound destroys the source's
		// object.
		if(repeatedSounds.ContainsKey(name)) return null;
		if(!GameManager.Instance.GetBSettings(Constants.SETTINGS_BSOUNDS)) return null;
		if(!soundBank.ContainsKey(name)) return null;
		SoundInfo info = soundBank[name];
		
		GameObject tempObj = new GameObject("One shot repeated audio");
		AudioSource audio = tempObj.AddComponent<AudioSource>();
		audio.clip = info.clip;
		audio.volume = 1;
		audio.loop = true;
		audio.Play();
		repeatedSounds[name] = audio;
		return audio;
	}
	
	public void StopRepeatedSound(string name) {
		if(repeatedSounds.ContainsKey(name)) {
			GameObject.Destroy(repeatedSounds[name].gameObject);
			repeatedSounds.Remove(name);
		}
	}
	
	private class ClipInfo {
		public AudioClip clip;	
		public int repeat;
		public float time;
		public float delay;
	}
	
	private class SoundGroup {
		public string name;
		public int maximumConcurrency;
		public int currentConcurrency;
		public List<ClipInfo> running = new List<ClipInfo>();
		public void Play(AudioClip clip, int times, float delay) {
			// Requests beyond the limit are dropped. Time 0 makes Update play the first repeat on
			// its next pass.
			if(running.Count < maximumConcurrency) {
				ClipInfo info = new ClipInfo();
				info.repeat = times;
				info.time = 0;
				info.clip = clip;
				info.delay = delay;
				running.Add(info);
			}
		}
	}
	
	private class SoundInfo {
		public string name;
		public AudioClip _clip;
		public string clipName;
		public SoundGroup soundGroup;
		
		public void Play(int times, float delay) {
			soundGroup.Play(clip, times, delay);
		}
		
		/// <summary>
		/// Loads the clip from Resources by clipName on first read and caches it; a resource that
		/// fails to load is looked up again on every read. The setter ignores its value.
		/// </summary>
		public AudioClip clip {
			get {
				if(_clip == null) {
					_clip =Resources.Load(clipName, typeof(AudioClip)) as AudioClip;
				}
				return _clip;
			}
			set {
				
			}
		}
	}
}
