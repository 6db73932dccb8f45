/*
 * Counts a run's distance while saves.delay_finished is false and raises the stored best in saves
 * when it is passed. Once the flag is set, the distance is paid out as money, then progress is
 * saved. The distance and money labels are rewritten every frame.
 */
using UnityEngine;


public class score_counter : MonoBehaviour {
	public Save_score saves;
	GameObject UI_target;
	public UISprite yourSprite;
    public UILabel yourText;
	public GameObject Car;

    public Horse_script horse;
    
    public float score;
    bool score_submited;


    public float tim=0.2f;
	// Use this for initialization
	void Start () {
        tim = 0.2f;
    }
	
	// Update is called once per frame
	void Update () {
        if (!saves.delay_finished)
        {
            if (horse.start_running)
            {
                // At speed 10 and a 0.02 s frame, this adds 10 × 0.02 × 0.2 = 0.04.
                score += Time.deltaTime * horse.speed * 0.2f;
                if (score > saves.lvl1_score) saves.lvl1_score = score;
            }
        }
        else
        {
            tim -= Time.deltaTime;
            
            if (tim <= 0f)
            {
                // The first payout step waits 0.2 s; each step after that waits 0.02 s.
                tim = 0.02f;
                if (score > 0f)
                {
                    // A score of 5 goes 3, 1, -1 and pays 3 money. The next step sees -1, sets it
                    // to 0 and saves.
                    score -= 2f;
                    saves.money++;
                }
                else
                {
                    score = 0f;
                    saves.save_progress();
                    UI_target = GameObject.Find("high_score");
                    yourText = UI_target.GetComponent<UILabel>();
                    // This "0" is overwritten later in the same frame by the score label update
                    // below.
                    yourText.text = "0";
                }
                
            }
        }

        UI_target = GameObject.Find("high_score");
        yourText = UI_target.GetComponent<UILabel>();
        yourText.text= "" +  score.ToString("F1") + " Meters";

        UI_target = GameObject.Find("money_counter");
        yourText = UI_target.GetComponent<UILabel>();
        yourText.text = "" + saves.money.ToString("F1") + " $";

	}
}
