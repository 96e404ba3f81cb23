/*
 * Keeps a persisted car choice and a row of tick markers in step. Start reads the integer stored
 * under "PlayercarSelect", writes 1 when that read gives 0, and hides every tick. Each public
 * selection method then writes its own fixed number under the same key and sets every tick,
 * leaving exactly one active and the other eighteen inactive. The key is the only state shared
 * with other code: a later read gets the number from the most recent selection call, or the 1
 * written by Start when nothing else was stored.
 */
using UnityEngine;

/// <summary>
/// Every selection method repeats the full list of nineteen SetActive calls, so adding a tick means
/// adding a field, a line in Start and a line in every method; any method left out would keep the
/// new tick in whatever state it was in before.
/// </summary>
public class SelectCar : MonoBehaviour
{
    
    /// <summary>
    /// Set only in Start, from PlayerPrefs. The selection methods write PlayerPrefs directly and
    /// never touch this field, so it keeps the start-up value for the life of the component.
    /// </summary>
    int PlayercarselectionNumber;
    /// <summary>
    /// The nineteen tick objects must all be assigned in the Inspector, since Start and every
    /// selection method call SetActive on each one. After Start none is active; after any selection
    /// method exactly one is.
    /// </summary>
    public GameObject Tick1;
    public GameObject Tick2;
    public GameObject Tick3;
    public GameObject Tick4;
    public GameObject Tick5;
    public GameObject Tick6;
    public GameObject Tick7;
    public GameObject Tick8;
    public GameObject Tick9;
    public GameObject Tick10;
    public GameObject Tick11;
    public GameObject Tick12;
    public GameObject Tick13;
    public GameObject Tick14;
    public GameObject Tick15;
    public GameObject Tick16;
    public GameObject Tick17;
    public GameObject Tick18;
    public GameObject Tick19;


    /// <summary>
    /// Runs once before the first frame. The ticks are hidden whatever number is stored, so no tick
    /// shows until one of the selection methods below is called.
    /// </summary>
    void Start()
    {


        // PlayerPrefs.GetInt returns 0 when the key has never been written, so a first launch
        // reads 0 here.
        PlayercarselectionNumber = PlayerPrefs.GetInt("PlayercarSelect");


        // 0 stands for no stored choice. Any other value, for example 7 kept from an earlier
        // session, is left untouched.
        if (PlayercarselectionNumber == 0)
        {
            // Only PlayerPrefs changes here; PlayercarselectionNumber keeps the 0 it just read.
            // The value sits in memory until PlayerPrefs is saved, which Unity also does on a
            // normal quit.
            PlayerPrefs.SetInt("PlayercarSelect", 1);
        }
        /////////////Deactivating All Ticks//////
        Tick1.SetActive(false);
        Tick2.SetActive(false);
        Tick3.SetActive(false);
        Tick4.SetActive(false);
        Tick5.SetActive(false);
        Tick6.SetActive(false);
        Tick7.SetActive(false);
        Tick8.SetActive(false);
        Tick9.SetActive(false);
        Tick10.SetActive(false);
        Tick11.SetActive(false);
        Tick12.SetActive(false);
        Tick13.SetActive(false);
        Tick14.SetActive(false);
        Tick15.SetActive(false);
        Tick16.SetActive(false);
        Tick17.SetActive(false);
        Tick18.SetActive(false);
        Tick19.SetActive(false);
    }



    /// <summary>
    /// Being public and parameterless, this method and the ones below can be bound to a UI Button's
    /// OnClick in the Inspector. It writes 1, the same value Start uses as its default, so picking
    /// the first car and never picking anything end with the same stored number.
    /// </summary>
    public void SelectFirst()
    {
        PlayerPrefs.SetInt("PlayercarSelect", 1);
        Tick1.SetActive(true);
        Tick2.SetActive(false);
        Tick3.SetActive(false);
        Tick4.SetActive(false);
        Tick5.SetActive(false);
        Tick6.SetActive(false);
        Tick7.SetActive(false);
        Tick8.SetActive(false);
        Tick9.SetActive(false);
        Tick10.SetActive(false);
        Tick11.SetActive(false);
        Tick12.SetActive(false);
        Tick13.SetActive(false);
        Tick14.SetActive(false);
        Tick15.SetActive(false);
        Tick16.SetActive(false);
        Tick17.SetActive(false);
        Tick18.SetActive(false);
        Tick19.SetActive(false);
    }
    /// <summary>
    /// Sets every tick explicitly instead of only turning off the previous one, so the result does
    /// not depend on which method ran before. For example, after SelectFirst this call leaves Tick2
    /// on and Tick1 off.
    /// </summary>
    public void Second()
    {
        PlayerPrefs.SetInt("PlayercarSelect", 2);
        Tick1.SetActive(false);
        Tick2.SetActive(true);
        Tick3.SetActive(false);
        Tick4.SetActive(false);
        Tick5.SetActive(false);
        Tick6.SetActive(false);
        Tick7.SetActive(false);
        Tick8.SetActive(false);
        Tick9.SetActive(false);
        Tick10.SetActive(false);
        Tick11.SetActive(false);
        Tick12.SetActive(false);
        Tick13.SetActive(false);
        Tick14.SetActive(false);
        Tick15.SetActive(false);
        Tick16.SetActive(false);
        Tick17.SetActive(false);
        Tick18.SetActive(false);
        Tick19.SetActive(false);
    }
    /// <summary>
    /// Stores 3. Another scene reading the key gets 3 until a different selection method runs,
    /// because Start only overwrites a stored 0.
    /// </summary>
    public void Third()
    {
        PlayerPrefs.SetInt("PlayercarSelect", 3);
        Tick1.SetActive(false);
        Tick2.SetActive(false);
        Tick3.SetActive(true);
        Tick4.SetActive(false);
        Tick5.SetActive(false);
        Tick6.SetActive(false);
        Tick7.SetActive(false);
        Tick8.SetActive(false);
        Tick9.SetActive(false);
        Tick10.SetActive(false);
        Tick11.SetActive(false);
        Tick12.SetActive(false);
        Tick13.SetActive(false);
        Tick14.SetActive(false);
        Tick15.SetActive(false);
        Tick16.SetActive(false);
        Tick17.SetActive(false);
        Tick18.SetActive(false);
        Tick19.SetActive(false);
    }
    /// <summary>
    /// Calling this twice in a row is harmless. The same number is written again, and SetActive on
    /// an object already in the requested state changes nothing.
    /// </summary>
    public void Fourth()
    {
        PlayerPrefs.SetInt("PlayercarSelect", 4);
        Tick1.SetActive(false);
        Tick2.SetActive(false);
        Tick3.SetActive(false);
        Tick4.SetActive(true);
        Tick5.SetActive(false);
        Tick6.SetActive(false);
        Tick7.SetActive(false);
        Tick8.SetActive(false);
        Tick9.SetActive(false);
        Tick10.SetActive(false);
        Tick11.SetActive(false);
        Tick12.SetActive(false);
        Tick13.SetActive(false);
        Tick14.SetActive(false);
        Tick15.SetActive(false);
        Tick16.SetActive(false);
        Tick17.SetActive(false);
        Tick18.SetActive(false);
        Tick19.SetActive(false);
    }
    /// <summary>
    /// The stored value is a plain int, so whatever reads it must map 5 to a car itself. Nothing
    /// here checks the number against any list of cars.
    /// </summary>
    public void Fifth()
    {
        PlayerPrefs.SetInt("PlayercarSelect", 5);
        Tick1.SetActive(false);
        Tick2.SetActive(false);
        Tick3.SetActive(false);
        Tick4.SetActive(false);
        Tick5.SetActive(true);
        Tick6.SetActive(false);
        Tick7.SetActive(false);
        Tick8.SetActive(false);
        Tick9.SetActive(false);
        Tick10.SetActive(false);
        Tick11.SetActive(false);
        Tick12.SetActive(false);
        Tick13.SetActive(false);
        Tick14.SetActive(false);
        Tick15.SetActive(false);
        Tick16.SetActive(false);
        Tick17.SetActive(false);
        Tick18.SetActive(false);
        Tick19.SetActive(false);
    }
    /// <summary>
    /// The write happens before the ticks change. If a tick reference is unassigned, the SetActive
    /// call on it throws, but 6 has already been stored by then.
    /// </summary>
    public void Sixth()
    {
        PlayerPrefs.SetInt("PlayercarSelect", 6);
        Tick1.SetActive(false);
        Tick2.SetActive(false);
        Tick3.SetActive(false);
        Tick4.SetActive(false);
        Tick5.SetActive(false);
        Tick6.SetActive(true);
        Tick7.SetActive(false);
        Tick8.SetActive(false);
        Tick9.SetActive(false);
        Tick10.SetActive(false);
        Tick11.SetActive(false);
        Tick12.SetActive(false);
        Tick13.SetActive(false);
        Tick14.SetActive(false);
        Tick15.SetActive(false);
        Tick16.SetActive(false);
        Tick17.SetActive(false);
        Tick18.SetActive(false);
        Tick19.SetActive(false);
    }
    /// <summary>
    /// Deactivating a GameObject also hides its children, so a tick with child graphics disappears
    /// completely when it is set inactive here.
    /// </summary>
    public void Seventh()
    {
        PlayerPrefs.SetInt("PlayercarSelect", 7);
        Tick1.SetActive(false);
        Tick2.SetActive(false);
        Tick3.SetActive(false);
        Tick4.SetActive(false);
        Tick5.SetActive(false);
        Tick6.SetActive(false);
        Tick7.SetActive(true);
        Tick8.SetActive(false);
        Tick9.SetActive(false);
        Tick10.SetActive(false);
        Tick11.SetActive(false);
        Tick12.SetActive(false);
        Tick13.SetActive(false);
        Tick14.SetActive(false);
        Tick15.SetActive(false);
        Tick16.SetActive(false);
        Tick17.SetActive(false);
        Tick18.SetActive(false);
        Tick19.SetActive(false);
    }
    /// <summary>
    /// Stores 8. Nothing in this class reads the key again after Start, so PlayercarselectionNumber
    /// still holds whatever Start read.
    /// </summary>
    public void Eighth()
    {
        PlayerPrefs.SetInt("PlayercarSelect", 8);
        Tick1.SetActive(false);
        Tick2.SetActive(false);
        Tick3.SetActive(false);
        Tick4.SetActive(false);
        Tick5.SetActive(false);
        Tick6.SetActive(false);
        Tick7.SetActive(false);
        Tick8.SetActive(true);
        Tick9.SetActive(false);
        Tick10.SetActive(false);
        Tick11.SetActive(false);
        Tick12.SetActive(false);
        Tick13.SetActive(false);
        Tick14.SetActive(false);
        Tick15.SetActive(false);
        Tick16.SetActive(false);
        Tick17.SetActive(false);
        Tick18.SetActive(false);
        Tick19.SetActive(false);
    }
    /// <summary>
    /// An Inspector OnClick binding refers to this method by its name. Renaming it breaks the
    /// binding without any compile error.
    /// </summary>
    public void Nineth()
    {
        PlayerPrefs.SetInt("PlayercarSelect", 9);
        Tick1.SetActive(false);
        Tick2.SetActive(false);
        Tick3.SetActive(false);
        Tick4.SetActive(false);
        Tick5.SetActive(false);
        Tick6.SetActive(false);
        Tick7.SetActive(false);
        Tick8.SetActive(false);
        Tick9.SetActive(true);
        Tick10.SetActive(false);
        Tick11.SetActive(false);
        Tick12.SetActive(false);
        Tick13.SetActive(false);
        Tick14.SetActive(false);
        Tick15.SetActive(false);
        Tick16.SetActive(false);
        Tick17.SetActive(false);
        Tick18.SetActive(false);
        Tick19.SetActive(false);
    }
    /// <summary>
    /// Stores 10, the first two-digit value. PlayerPrefs keeps it as an int, so no string
    /// formatting or parsing is involved.
    /// </summary>
    public void tenth()
    {
        PlayerPrefs.SetInt("PlayercarSelect", 10);
        Tick1.SetActive(false);
        Tick2.SetActive(false);
        Tick3.SetActive(false);
        Tick4.SetActive(false);
        Tick5.SetActive(false);
        Tick6.SetActive(false);
        Tick7.SetActive(false);
        Tick8.SetActive(false);
        Tick9.SetActive(false);
        Tick10.SetActive(true);
        Tick11.SetActive(false);
        Tick12.SetActive(false);
        Tick13.SetActive(false);
        Tick14.SetActive(false);
        Tick15.SetActive(false);
        Tick16.SetActive(false);
        Tick17.SetActive(false);
        Tick18.SetActive(false);
        Tick19.SetActive(false);
    }
    /// <summary>
    /// Like the other selection methods, this neither saves PlayerPrefs explicitly nor loads a
    /// scene. The choice reaches disk only when PlayerPrefs is saved.
    /// </summary>
    public void Eleventh()
    {
        PlayerPrefs.SetInt("PlayercarSelect", 11);
        Tick1.SetActive(false);
        Tick2.SetActive(false);
        Tick3.SetActive(false);
        Tick4.SetActive(false);
        Tick5.SetActive(false);
        Tick6.SetActive(false);
        Tick7.SetActive(false);
        Tick8.SetActive(false);
        Tick9.SetActive(false);
        Tick10.SetActive(false);
        Tick11.SetActive(true);
        Tick12.SetActive(false);
        Tick13.SetActive(false);
        Tick14.SetActive(false);
        Tick15.SetActive(false);
        Tick16.SetActive(false);
        Tick17.SetActive(false);
        Tick18.SetActive(false);
        Tick19.SetActive(false);
    }
    /// <summary>
    /// Stores 12 and leaves Tick12 as the only active tick. For example, after Third, Tick3 is
    /// switched off here along with all the others.
    /// </summary>
    public void Twelth()
    {
        PlayerPrefs.SetInt("PlayercarSelect", 12);
        Tick1.SetActive(false);
        Tick2.SetActive(false);
        Tick3.SetActive(false);
        Tick4.SetActive(false);
        Tick5.SetActive(false);
        Tick6.SetActive(false);
        Tick7.SetActive(false);
        Tick8.SetActive(false);
        Tick9.SetActive(false);
        Tick10.SetActive(false);
        Tick11.SetActive(false);
        Tick12.SetActive(true);
        Tick13.SetActive(false);
        Tick14.SetActive(false);
        Tick15.SetActive(false);
        Tick16.SetActive(false);
        Tick17.SetActive(false);
        Tick18.SetActive(false);
        Tick19.SetActive(false);
    }
    /// <summary>
    /// Stores 13. If Tick13 was inactive, SetActive(true) also runs OnEnable on its active
    /// components.
    /// </summary>
    public void Thirthteen()
    {
        PlayerPrefs.SetInt("PlayercarSelect", 13);
        Tick1.SetActive(false);
        Tick2.SetActive(false);
        Tick3.SetActive(false);
        Tick4.SetActive(false);
        Tick5.SetActive(false);
        Tick6.SetActive(false);
        Tick7.SetActive(false);
        Tick8.SetActive(false);
        Tick9.SetActive(false);
        Tick10.SetActive(false);
        Tick11.SetActive(false);
        Tick12.SetActive(false);
        Tick13.SetActive(true);
        Tick14.SetActive(false);
        Tick15.SetActive(false);
        Tick16.SetActive(false);
        Tick17.SetActive(false);
        Tick18.SetActive(false);
        Tick19.SetActive(false);
    }
    /// <summary>
    /// Stores 14. Each tick is written whether or not its state changes, so the nineteen calls run
    /// on every click.
    /// </summary>
    public void Fourteen()
    {
        PlayerPrefs.SetInt("PlayercarSelect", 14);
        Tick1.SetActive(false);
        Tick2.SetActive(false);
        Tick3.SetActive(false);
        Tick4.SetActive(false);
        Tick5.SetActive(false);
        Tick6.SetActive(false);
        Tick7.SetActive(false);
        Tick8.SetActive(false);
        Tick9.SetActive(false);
        Tick10.SetActive(false);
        Tick11.SetActive(false);
        Tick12.SetActive(false);
        Tick13.SetActive(false);
        Tick14.SetActive(true);
        Tick15.SetActive(false);
        Tick16.SetActive(false);
        Tick17.SetActive(false);
        Tick18.SetActive(false);
        Tick19.SetActive(false);
    }
    /// <summary>
    /// Stores 15 under the shared key and overwrites whatever number an earlier selection left
    /// there.
    /// </summary>
    public void Fifthteen()
    {
        PlayerPrefs.SetInt("PlayercarSelect", 15);
        Tick1.SetActive(false);
        Tick2.SetActive(false);
        Tick3.SetActive(false);
        Tick4.SetActive(false);
        Tick5.SetActive(false);
        Tick6.SetActive(false);
        Tick7.SetActive(false);
        Tick8.SetActive(false);
        Tick9.SetActive(false);
        Tick10.SetActive(false);
        Tick11.SetActive(false);
        Tick12.SetActive(false);
        Tick13.SetActive(false);
        Tick14.SetActive(false);
        Tick15.SetActive(true);
        Tick16.SetActive(false);
        Tick17.SetActive(false);
        Tick18.SetActive(false);
        Tick19.SetActive(false);
    }
    /// <summary>
    /// Stores 16. After this call only one tick is active, just as after every other selection
    /// method.
    /// </summary>
    public void SixthTeen()
    {
        PlayerPrefs.SetInt("PlayercarSelect", 16);
        Tick1.SetActive(false);
        Tick2.SetActive(false);
        Tick3.SetActive(false);
        Tick4.SetActive(false);
        Tick5.SetActive(false);
        Tick6.SetActive(false);
        Tick7.SetActive(false);
        Tick8.SetActive(false);
        Tick9.SetActive(false);
        Tick10.SetActive(false);
        Tick11.SetActive(false);
        Tick12.SetActive(false);
        Tick13.SetActive(false);
        Tick14.SetActive(false);
        Tick15.SetActive(false);
        Tick16.SetActive(true);
        Tick17.SetActive(false);
        Tick18.SetActive(false);
        Tick19.SetActive(false);
    }
    /// <summary>
    /// Stores 17 and then sets all nineteen ticks so that exactly one stays active.
    /// </summary>
    public void SevenTeen()
    {
        PlayerPrefs.SetInt("PlayercarSelect", 17);
        Tick1.SetActive(false);
        Tick2.SetActive(false);
        Tick3.SetActive(false);
        Tick4.SetActive(false);
        Tick5.SetActive(false);
        Tick6.SetActive(false);
        Tick7.SetActive(false);
        Tick8.SetActive(false);
        Tick9.SetActive(false);
        Tick10.SetActive(false);
        Tick11.SetActive(false);
        Tick12.SetActive(false);
        Tick13.SetActive(false);
        Tick14.SetActive(false);
        Tick15.SetActive(false);
        Tick16.SetActive(true);
        Tick17.SetActive(false);
        Tick18.SetActive(false);
        Tick19.SetActive(false);
    }
    /// <summary>
    /// Stores 18. As in the other methods, every tick is reassigned, so any tick left on by an
    /// earlier call is turned off.
    /// </summary>
    public void Eighthteen()
    {
        PlayerPrefs.SetInt("PlayercarSelect", 18);
        Tick1.SetActive(false);
        Tick2.SetActive(false);
        Tick3.SetActive(false);
        Tick4.SetActive(false);
        Tick5.SetActive(false);
        Tick6.SetActive(false);
        Tick7.SetActive(false);
        Tick8.SetActive(false);
        Tick9.SetActive(false);
        Tick10.SetActive(false);
        Tick11.SetActive(false);
        Tick12.SetActive(false);
        Tick13.SetActive(false);
        Tick14.SetActive(false);
        Tick15.SetActive(false);
        Tick16.SetActive(false);
        Tick17.SetActive(true);
        Tick18.SetActive(false);
        Tick19.SetActive(false);
    }
    /// <summary>
    /// Stores 19 under the same key that Start reads, replacing the previous choice.
    /// </summary>
    public void Nineteen()
    {
        PlayerPrefs.SetInt("PlayercarSelect", 19);
        Tick1.SetActive(false);
        Tick2.SetActive(false);
        Tick3.SetActive(false);
        Tick4.SetActive(false);
        Tick5.SetActive(false);
        Tick6.SetActive(false);
        Tick7.SetActive(false);
        Tick8.SetActive(false);
        Tick9.SetActive(false);
        Tick10.SetActive(false);
        Tick11.SetActive(false);
        Tick12.SetActive(false);
        Tick13.SetActive(false);
        Tick14.SetActive(false);
        Tick15.SetActive(false);
        Tick16.SetActive(false);
        Tick17.SetActive(false);
        Tick18.SetActive(true);
        Tick19.SetActive(false);
    }
    /// <summary>
    /// Stores 20, the highest number any method here writes. The stored values run from 1 to 20, so
    /// 0 never comes from this class.
    /// </summary>
    public void Twenty()
    {
        PlayerPrefs.SetInt("PlayercarSelect", 20);
        Tick1.SetActive(false);
        Tick2.SetActive(false);
        Tick3.SetActive(false);
        Tick4.SetActive(false);
        Tick5.SetActive(false);
        Tick6.SetActive(false);
        Tick7.SetActive(false);
        Tick8.SetActive(false);
        Tick9.SetActive(false);
        Tick10.SetActive(false);
        Tick11.SetActive(false);
        Tick12.SetActive(false);
        Tick13.SetActive(false);
        Tick14.SetActive(false);
        Tick15.SetActive(false);
        Tick16.SetActive(false);
        Tick17.SetActive(false);
        Tick18.SetActive(false);
        Tick19.SetActive(true);
    }
}
