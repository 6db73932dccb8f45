/*
 * Shows the main menu. On start it loads the stored best distance into the shared Save_score
 * object. Each frame it checks for a left click on the UI camera's colliders and acts on the
 * clicked object's name, either calling a Save_score method or loading the "levels" scene. It then
 * sets the two mode sprites from saves.game_mode and writes the best distance into the
 * "high_score" label.
 */
using UnityEngine;

public class menu_script : MonoBehaviour {
    public Save_score saves;
	GameObject UI_target;
	public UISprite yourSprite;
    public UILabel yourText;
	// Use this for initialization
	void Start () {
        saves.lvl1_score = PlayerPrefs.GetFloat("Hscore");
	}

    // Update is called once per frame
    void Update() {
        Camera cam = GameObject.Find("UICamera").camera;
        RaycastHit hit;
        Ray ray = cam.ScreenPointToRay(Input.mousePosition);

        if (Input.GetMouseButtonDown(0))
        { // if left button pressed...

        
            // Only objects with colliders can be hit. The name checks are separate ifs, so a click
            // matches at most one name, and both mode buttons toggle through the same mode_switch.
            if (Physics.Raycast(ray, out hit))
            {

                if (hit.transform.name == "sound_btn")
                {
                    saves.sound_fun();
                }
              
                if (hit.transform.name == "play_btn")
                {
                    Application.LoadLevel("levels");
                }
               
                if (hit.transform.name == "more_btn")
                {
                    
                    saves.more_games_fun();
                }
              
                if (hit.transform.name == "high_btn")
                {

                    saves.mode_switch();
                }
                if (hit.transform.name == "relax_btn")
                {
                    saves.mode_switch();
                }
            }
        }
		
		// Runs every frame, click or not, so the sprites follow any mode change made elsewhere.
		if(saves.game_mode=="high") {
            UI_target = GameObject.Find("high_s");
			yourSprite = UI_target.GetComponent<UISprite>();
			yourSprite.spriteName="easy2";	
			
			UI_target = GameObject.Find("relax_s");
			yourSprite = UI_target.GetComponent<UISprite>();
			yourSprite.spriteName="hard1";	
		}
		else {
			UI_target = GameObject.Find("high_s");
			yourSprite = UI_target.GetComponent<UISprite>();
			yourSprite.spriteName="easy1";	
			
			UI_target = GameObject.Find("relax_s");
			yourSprite = UI_target.GetComponent<UISprite>();
			yourSprite.spriteName="hard2";	
		}
        UI_target = GameObject.Find("high_score");
        yourText = UI_target.GetComponent<UILabel>();
        // F1 keeps one decimal, so a best of 12.34 shows as "12.3 Meters".
        yourText.text= "" +  saves.lvl1_score.ToString("F1") + " Meters";
    }
}
