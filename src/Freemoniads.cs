/*
 * Shows a Unity Ads rewarded video when one is ready and adds watchVideoReward to the stored
 * money, but only if the video was watched to the end.
 */
using UnityEngine.Advertisements;
using UnityEngine;
public class Freemoniads: MonoBehaviour
{
	public int watchVideoReward = 50;

    public void AddverShow()
    {
		if (Advertisement.IsReady())
		{
			Advertisement.Show("rewardedVideo", new ShowOptions() { resultCallback = HandleAdResult });
		}
	}

	void HandleAdResult(ShowResult result)
	{
		switch (result)
		{
			case ShowResult.Finished:
				// For example, a stored 120 plus the default 50 writes 170 under PlayerMoneySave.
				int MoneyAdd = PlayerPrefs.GetInt("PlayerMoney");
				MoneyAdd += watchVideoReward;
				Debug.Log("its working for freecash");
				PlayerPrefs.SetInt("PlayerMoneySave", MoneyAdd);
				Debug.Log("Finished");
				break;
			case ShowResult.Skipped:
				Debug.Log("player did not fully  watch the add");
				break;
			case ShowResult.Failed:
				Debug.Log("player failed to launch the advertisement");
				break;
		}
	}
}
