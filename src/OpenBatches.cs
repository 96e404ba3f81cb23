/*
 * Shows how many of seven badges the player has earned, re-checking PlayerPrefs every frame. The
 * earned count under BatchesPlayer is compared with a high-water mark under SaveBatchesnumber. The
 * larger of the two decides how many badges, counting from batch1 upward, are active, and that
 * number is written back as the new mark. Because this class only raises or rewrites the mark, a
 * later drop in BatchesPlayer does not hide badges already shown.
 */
using UnityEngine;

public class OpenBatches : MonoBehaviour
{
    [Header ("Batches Obtain")]
    public GameObject batch1;
    public GameObject batch2;
    public GameObject batch3;
    public GameObject batch4;
    public GameObject batch5;
    public GameObject batch6;
    public GameObject batch7;
    /// <summary>
    /// Earned count read from BatchesPlayer each frame; only 1 to 7 match a case.
    /// </summary>
    private int batchesEarn;
    /// <summary>
    /// Highest count shown so far, kept in SaveBatchesnumber so it persists across sessions and
    /// never drops below what was displayed.
    /// </summary>
    private int saveBatches;
    // Use this for initialization
    void Start ()
    {
	
	}
	
	// Update is called once per frame
	void Update ()
    {
        // Both keys are read fresh each frame, so a badge earned by another script appears without
        // a reload.
        batchesEarn = PlayerPrefs.GetInt("BatchesPlayer");
        saveBatches = PlayerPrefs.GetInt("SaveBatchesnumber");
        // Raise path: for example BatchesPlayer 3 with SaveBatchesnumber 1 activates batch1 to
        // batch3 and stores 3, so on the next frame 3 is not greater than 3 and the else branch
        // keeps showing three.
        if (batchesEarn >saveBatches)
        {
            // Each case activates the first N badges and deactivates the rest, then stores N; a
            // count of 0 or above 7 matches nothing, so no badge changes and the mark stays as it
            // was.
            switch (batchesEarn)
            {
                // Case 1 shows just batch1; each later case adds one more, up to case 7 with all
                // seven active.
                case 1:
                    batch1.SetActive(true);
                    batch2.SetActive(false);
                    batch3.SetActive(false);
                    batch4.SetActive(false);
                    batch5.SetActive(false);
                    batch6.SetActive(false);
                    batch7.SetActive(false);
                    // Writing the mark inside each case means only a matched count is ever saved.
                    PlayerPrefs.SetInt("SaveBatchesnumber", 1);
                    break;

                case 2:
                    batch1.SetActive(true);
                    batch2.SetActive(true);
                    batch3.SetActive(false);
                    batch4.SetActive(false);
                    batch5.SetActive(false);
                    batch6.SetActive(false);
                    batch7.SetActive(false);
                    PlayerPrefs.SetInt("SaveBatchesnumber", 2);
                    break;
                case 3:
                    batch1.SetActive(true);
                    batch2.SetActive(true);
                    batch3.SetActive(true);
                    batch4.SetActive(false);
                    batch5.SetActive(false);
                    batch6.SetActive(false);
                    batch7.SetActive(false);
                    PlayerPrefs.SetInt("SaveBatchesnumber", 3);
                    break;
                case 4:
                    batch1.SetActive(true);
                    batch2.SetActive(true);
                    batch3.SetActive(true);
                    batch4.SetActive(true);
                    batch5.SetActive(false);
                    batch6.SetActive(false);
                    batch7.SetActive(false);
                    PlayerPrefs.SetInt("SaveBatchesnumber", 4);
                    break;
                case 5:
                    batch1.SetActive(true);
                    batch2.SetActive(true);
                    batch3.SetActive(true);
                    batch4.SetActive(true);
                    batch5.SetActive(true);
                    batch6.SetActive(false);
                    batch7.SetActive(false);
                    PlayerPrefs.SetInt("SaveBatchesnumber", 5);
                    break;
                case 6:
                    batch1.SetActive(true);
                    batch2.SetActive(true);
                    batch3.SetActive(true);
                    batch4.SetActive(true);
                    batch5.SetActive(true);
                    batch6.SetActive(true);
                    batch7.SetActive(false);
                    PlayerPrefs.SetInt("SaveBatchesnumber", 6);
                    break;
                case 7:
                    batch1.SetActive(true);
                    batch2.SetActive(true);
                    batch3.SetActive(true);
                    batch4.SetActive(true);
                    batch5.SetActive(true);
                    batch6.SetActive(true);
                    batch7.SetActive(true);
                    PlayerPrefs.SetInt("SaveBatchesnumber", 7);
                    break;

            }
           
        }
        else
        {
            // When nothing new was earned the stored mark drives the display and is written back
            // unchanged; with both counts at 0, as before any badge is earned, no case matches and
            // the badges keep their scene state.
            switch (saveBatches)
            {
                case 1:
                    batch1.SetActive(true);
                    batch2.SetActive(false);
                    batch3.SetActive(false);
                    batch4.SetActive(false);
                    batch5.SetActive(false);
                    batch6.SetActive(false);
                    batch7.SetActive(false);
                    PlayerPrefs.SetInt("SaveBatchesnumber", 1);
                    break;

                case 2:
                    batch1.SetActive(true);
                    batch2.SetActive(true);
                    batch3.SetActive(false);
                    batch4.SetActive(false);
                    batch5.SetActive(false);
                    batch6.SetActive(false);
                    batch7.SetActive(false);
                    PlayerPrefs.SetInt("SaveBatchesnumber", 2);
                    break;
                case 3:
                    batch1.SetActive(true);
                    batch2.SetActive(true);
                    batch3.SetActive(true);
                    batch4.SetActive(false);
                    batch5.SetActive(false);
                    batch6.SetActive(false);
                    batch7.SetActive(false);
                    PlayerPrefs.SetInt("SaveBatchesnumber", 3);
                    break;
                case 4:
                    batch1.SetActive(true);
                    batch2.SetActive(true);
                    batch3.SetActive(true);
                    batch4.SetActive(true);
                    batch5.SetActive(false);
                    batch6.SetActive(false);
                    batch7.SetActive(false);
                    PlayerPrefs.SetInt("SaveBatchesnumber", 4);
                    break;
                case 5:
                    batch1.SetActive(true);
                    batch2.SetActive(true);
                    batch3.SetActive(true);
                    batch4.SetActive(true);
                    batch5.SetActive(true);
                    batch6.SetActive(false);
                    batch7.SetActive(false);
                    PlayerPrefs.SetInt("SaveBatchesnumber", 5);
                    break;
                case 6:
                    batch1.SetActive(true);
                    batch2.SetActive(true);
                    batch3.SetActive(true);
                    batch4.SetActive(true);
                    batch5.SetActive(true);
                    batch6.SetActive(true);
                    batch7.SetActive(false);
                    PlayerPrefs.SetInt("SaveBatchesnumber", 6);
                    break;
                case 7:
                    batch1.SetActive(true);
                    batch2.SetActive(true);
                    batch3.SetActive(true);
                    batch4.SetActive(true);
                    batch5.SetActive(true);
                    batch6.SetActive(true);
                    batch7.SetActive(true);
                    PlayerPrefs.SetInt("SaveBatchesnumber", 7);
                    break;

            }
        }

    }
}
