/*
 * Keeps money and the best score in step with PlayerPrefs: Start loads both, giving 0 for a key
 * never saved, and save_progress writes both back, while the other methods flip the volume, open
 * the page or flip the mode, where any mode but "high" becomes "high".
 */
using UnityEngine;

public class Save_score : MonoBehaviour {
	public float money;
	public float lvl1_score;
	public bool delay_finished;
	public string game_mode = "relax";
	public string more_games_url;

	void Start () {
		money = PlayerPrefs.GetFloat("money");
		lvl1_score = PlayerPrefs.GetFloat("Hscore");
	}

	public void save_progress () {
		PlayerPrefs.SetFloat("money", money);
		PlayerPrefs.SetFloat("Hscore", lvl1_score);
	}

	public void sound_fun () {
		AudioListener.volume = AudioListener.volume > 0f ? 0f : 1f;
	}

	public void more_games_fun () {
		Application.OpenURL(more_games_url);
	}

	public void mode_switch () {
		game_mode = game_mode == "high" ? "relax" : "high";
	}
}
