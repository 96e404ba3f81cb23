/*
 * Shows the boss car detail panel on one button call and hides it again on the OK call.
 */
using UnityEngine;
using UnityEngine.UI;
public class BossCarDetailCheck : MonoBehaviour
{
    public GameObject BossCardetail;

    
    public void MainBosscarDetail()
    {
        BossCardetail.SetActive(true);
    }

    public void OkbuttonAccess()
    {
        BossCardetail.SetActive(false);
    }
}
