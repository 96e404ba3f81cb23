using UnityEngine;
using UnityEngine.UI;

public class LapTimeManager : MonoBehaviour
{
    public static int minuteCount;
    public static int secondCount;
    public static float MiliCount;
    public static string milidisplay;
    public GameObject minuteBox;
    public GameObject secondBox;
    public GameObject Milisecond;

    // Start is called before the first frame update

    [Header("boostAnimation")]
    static float boostsecond;
    bool pressing;

    int healthBoost = 100;
    int damage = 20;

     void Start()
    {
    minuteCount = 0;
    secondCount = 0;
    MiliCount = 0;
  }

    // Update is called once per frame
    void Update()
    {

        //timing
        MiliCount += Time.deltaTime * 10;
        milidisplay = ((int)MiliCount % 10).ToString();

        //transform to the string
        Milisecond.GetComponent<Text>().text = "" + milidisplay;


        //if miliscond up to ten so tension second . not so zero tension
        if(MiliCount >= 10) {

            MiliCount = 0;
            secondCount++;
 
        }

        if (secondCount <= 9)
        {
            secondBox.GetComponent<Text>().text = "0" + secondCount+":";
        }
        else
        {
            secondBox.GetComponent<Text>().text = secondCount + ":";

        }
        if (secondCount >= 60)
        {
            secondCount = 0;
            minuteCount++;
        }

        if (minuteCount <= 9)
        {
            minuteBox.GetComponent<Text>().text = "0" + minuteCount + ":";
        }
        else
        {
            minuteBox.GetComponent<Text>().text =  minuteCount + ":";

        }

    }

}
