/*
 * Chooses a progress level from saved integers and, once per frame, hides or shows the twenty lock
 * overlays to match it. Update reads "StageUnlock", "StageUnlock1" and "stagefunction", takes the
 * larger of the first and third, and runs that level's case in one of two mirrored switches. Each
 * case sets every overlay, hiding those up to a cutoff and showing the rest, then writes its level
 * back to "stagefunction", which the next frame reads as the stored level. At levels 4, 8, 12 and
 * 16 the cutoff moves one stage further only while "StageUnlock1" holds a matching marker.
 */
using UnityEngine;

/// <summary>
/// No state that matters carries across frames: the three integer fields are refilled from
/// PlayerPrefs at the top of every Update, and whichever case runs rewrites all twenty overlays.
/// Other code changes what this screen shows by writing the keys it reads. The change appears on
/// the following frame without any call into this component, and nothing here has to be reset or
/// initialised in a particular order.
/// </summary>
public class UnlockStage : MonoBehaviour
{
    // 動作ステージ番号
    int stageNumber;
    /// <summary>
    /// Holds "StageUnlock1". It is compared only inside the cases for levels 4, 8, 12 and 16,
    /// against the markers 42, 82, 12 or 122, and 162. At every other level its value is ignored.
    /// Because it is one int, it carries only one marker at a time: storing 82 while the level is
    /// still 4 ends the effect of 42, and the level-4 screen falls back to its base pattern on the
    /// next frame.
    /// </summary>
    int stageNumber2;
    /// <summary>
    /// Holds "stagefunction", the level a case in this script wrote on an earlier frame. It is
    /// compared with stageNumber, and when it is larger it becomes the switch value, which keeps
    /// the screen at the stored level after "StageUnlock" reports a lower one. A missing key reads
    /// as 0, so before the first write the live value wins the comparison whenever it is 0 or more.
    /// </summary>
    int stagefunctionnumber;


    /// <summary>
    /// Does no setup. Until the first Update applies a case, each overlay keeps the active state it
    /// was given in the scene. With no saved level the first Update applies no case either, so that
    /// scene state is what stays on screen until some level of 1 or more is stored.
    /// </summary>
    void Start()
    {
    }



    /// <summary>
    /// Runs each frame in three steps whose order matters: load all three keys, pick a branch and a
    /// case from them, then set all twenty overlays and store the level. Loading first means the
    /// comparison uses this frame's values, and storing last means the write only affects the next
    /// frame's comparison, not this one. The PlayerPrefs write repeats every frame even when the
    /// level has not changed, and every overlay is set every frame even when its state is already
    /// correct.
    /// </summary>
    void Update()
    {
        // PlayerPrefs.GetInt returns 0 for a key that has never been set. With a fresh save, both
        // this value and the stored level read 0, so the first branch is taken on the tie. Its
        // switch has no case 0, so no overlay changes and nothing is written until some other code
        // stores a level of at least 1. A negative value behaves the same way: no case, no write.
        stageNumber = PlayerPrefs.GetInt("StageUnlock");
        // Read fresh every frame, like the level, so a marker written elsewhere changes the gated
        // levels on the very next frame. A missing key reads as 0, which equals none of the
        // markers, so the gated levels then show their lower pattern. The value is loaded even on
        // frames whose case never looks at it.
        stageNumber2 = PlayerPrefs.GetInt("StageUnlock1");
        // Loaded before the comparison so that the value a case wrote on the previous frame takes
        // part in this frame's choice. Without this read, the else branch could never be chosen on
        // purpose, and a drop in "StageUnlock" would redraw the screen at the lower level with
        // more overlays shown.
        stagefunctionnumber = PlayerPrefs.GetInt("stagefunction");
        // The effective level is the larger of the live and stored values. Example: StageUnlock 7
        // with stored 6 comes here, runs case 7 and stores 7. StageUnlock 3 with stored 7 goes to
        // the else branch, runs case 7 from the stored value and stores 7 again, so the screen
        // stays at 2 to 8 hidden. On a tie this branch is used, and since both values are equal
        // the case chosen is the same either way.
        if (stageNumber >= stagefunctionnumber)
        {
            // Each case hides overlays 2 up to a cutoff and shows all the rest, always naming all
            // twenty, so no state left from an earlier frame or an earlier block in the same case
            // survives. A value with no case label here, such as 0, a negative number or anything
            // above 21 other than the final-boss values 211 to 214 (which run level 21), leaves
            // every overlay as it was and stores nothing, so the previous frame's display stays.
            switch (stageNumber)
            {

                // Level 1 hides only the overlay for stage 2. In the cases without a marker gate,
                // the cutoff is one past the level, so level n hides overlays 2 through n+1 and
                // shows n+2 through 21. This case is the first step of that rule.
                case 1://1ステージ評価時

                    // SetActive(false) hides an overlay and SetActive(true) shows it, so in every
                    // list false marks an open stage and true a locked one. Writing the trues as
                    // well as the falses is what lets the display step back to a lower pattern,
                    // for instance when a marker is removed at a gated level and the extra stage
                    // must be covered again.
                    stage2lock.SetActive(false);
                    stage3lock.SetActive(true);
                    stage4lock.SetActive(true);
                    stage5lock.SetActive(true);
                    stage6lock.SetActive(true);
                    stage7lock.SetActive(true);
                    stage8lock.SetActive(true);
                    stage9lock.SetActive(true);
                    stage10lock.SetActive(true);
                    stage11lock.SetActive(true);
                    stage12lock.SetActive(true);
                    stage13lock.SetActive(true);
                    stage14lock.SetActive(true);
                    stage15lock.SetActive(true);
                    stage16lock.SetActive(true);
                    stage17lock.SetActive(true);
                    stage18lock.SetActive(true);
                    stage19lock.SetActive(true);
                    stage20lock.SetActive(true);
                    stage21lock.SetActive(true);
                    // 解禁したステージナンバー保存
                    PlayerPrefs.SetInt("stagefunction", 1);
                    break;
                // Level 2 hides overlays 2 and 3 and shows 4 to 21. No marker is checked, so this
                // pattern depends on the level value alone.
                case 2://2ステージ評価時
                    stage2lock.SetActive(false);
                    stage3lock.SetActive(false);
                    stage4lock.SetActive(true);
                    stage5lock.SetActive(true);
                    stage6lock.SetActive(true);
                    stage7lock.SetActive(true);
                    stage8lock.SetActive(true);
                    stage9lock.SetActive(true);
                    stage10lock.SetActive(true);
                    stage11lock.SetActive(true);
                    stage12lock.SetActive(true);
                    stage13lock.SetActive(true);
                    stage14lock.SetActive(true);
                    stage15lock.SetActive(true);
                    stage16lock.SetActive(true);
                    stage17lock.SetActive(true);
                    stage18lock.SetActive(true);
                    stage19lock.SetActive(true);
                    stage20lock.SetActive(true);
                    stage21lock.SetActive(true);
                    // Storing the case value is what makes the level stick. On the next frame
                    // stagefunction reads 2, and from then on any StageUnlock below 2 sends Update
                    // to the else branch, which shows this same pattern. Every case in both
                    // switches ends its blocks with a write of this kind.
                    PlayerPrefs.SetInt("stagefunction", 2);
                    break;
                // Level 3 hides overlays 2 to 4. Level 4 shows exactly this pattern until its
                // marker is present, so stepping from 3 to 4 changes the stored number but not
                // what the player sees.
                case 3://3ステージ評価時
                    stage2lock.SetActive(false);
                    stage3lock.SetActive(false);
                    stage4lock.SetActive(false);
                    stage5lock.SetActive(true);
                    stage6lock.SetActive(true);
                    stage7lock.SetActive(true);
                    stage8lock.SetActive(true);
                    stage9lock.SetActive(true);
                    stage10lock.SetActive(true);
                    stage11lock.SetActive(true);
                    stage12lock.SetActive(true);
                    stage13lock.SetActive(true);
                    stage14lock.SetActive(true);
                    stage15lock.SetActive(true);
                    stage16lock.SetActive(true);
                    stage17lock.SetActive(true);
                    stage18lock.SetActive(true);
                    stage19lock.SetActive(true);
                    stage20lock.SetActive(true);
                    stage21lock.SetActive(true);
                    PlayerPrefs.SetInt("stagefunction", 3);
                    break;
                // Gated level. Three blocks run in sequence and each writes all twenty overlays,
                // so the last block whose condition holds decides what is shown for the frame.
                // Without marker 42 the result is overlays 2 to 4 hidden. With it, the combined
                // block at the end also hides overlay 5. All three blocks store 4, so the stored
                // level never records the extra stage.
                case 4://4ステージ評価時
                    // The switch has already matched 4, so this condition holds whenever the case
                    // is taken. The block lays down the base pattern, which a later block in this
                    // case may overwrite within the same frame.
                    if (stageNumber == 4)
                    {
                        stage2lock.SetActive(false);
                        stage3lock.SetActive(false);
                        stage4lock.SetActive(false);
                        stage5lock.SetActive(true);
                        stage6lock.SetActive(true);
                        stage7lock.SetActive(true);
                        stage8lock.SetActive(true);
                        stage9lock.SetActive(true);
                        stage10lock.SetActive(true);
                        stage11lock.SetActive(true);
                        stage12lock.SetActive(true);
                        stage13lock.SetActive(true);
                        stage14lock.SetActive(true);
                        stage15lock.SetActive(true);
                        stage16lock.SetActive(true);
                        stage17lock.SetActive(true);
                        stage18lock.SetActive(true);
                        stage19lock.SetActive(true);
                        stage20lock.SetActive(true);
                        stage21lock.SetActive(true);
                        // Stores 4 even when a later block goes on to hide overlay 5. Whether
                        // stage 5 is open is worked out again from the marker on every frame.
                        PlayerPrefs.SetInt("stagefunction", 4);
                    }
                    // 2つ目のステージ
                    if (stageNumber2 == 42 )
                    {
                        // Reached when StageUnlock1 holds 42. It writes the same pattern as the
                        // base block, so on its own it changes nothing visible. Because
                        // stageNumber is 4 throughout this case, the combined block below also
                        // runs in the same frame and replaces it.
                        stage2lock.SetActive(false);
                        stage3lock.SetActive(false);
                        stage4lock.SetActive(false);
                        stage5lock.SetActive(true);
                        stage6lock.SetActive(true);
                        stage7lock.SetActive(true);
                        stage8lock.SetActive(true);
                        stage9lock.SetActive(true);
                        stage10lock.SetActive(true);
                        stage11lock.SetActive(true);
                        stage12lock.SetActive(true);
                        stage13lock.SetActive(true);
                        stage14lock.SetActive(true);
                        stage15lock.SetActive(true);
                        stage16lock.SetActive(true);
                        stage17lock.SetActive(true);
                        stage18lock.SetActive(true);
                        stage19lock.SetActive(true);
                        stage20lock.SetActive(true);
                        stage21lock.SetActive(true);
                        PlayerPrefs.SetInt("stagefunction", 4);
                    }



                    // 2ステージ目2個目
                    if (stageNumber == 4 && stageNumber2 == 42)
                    {
                        // Last block of the case, so when both conditions hold its pattern is the
                        // one left for the frame. Worked through for StageUnlock 4 and
                        // StageUnlock1 42: the base block shows overlay 5, the marker block shows
                        // it again, this block hides it, and overlay 5 ends hidden with 6 to 21
                        // shown.
                        stage2lock.SetActive(false);
                        stage3lock.SetActive(false);
                        stage4lock.SetActive(false);
                        // Overlay 5 is the only one this block treats differently from the two
                        // blocks before it.
                        stage5lock.SetActive(false);
                        stage6lock.SetActive(true);
                        stage7lock.SetActive(true);
                        stage8lock.SetActive(true);
                        stage9lock.SetActive(true);
                        stage10lock.SetActive(true);
                        stage11lock.SetActive(true);
                        stage12lock.SetActive(true);
                        stage13lock.SetActive(true);
                        stage14lock.SetActive(true);
                        stage15lock.SetActive(true);
                        stage16lock.SetActive(true);
                        stage17lock.SetActive(true);
                        stage18lock.SetActive(true);
                        stage19lock.SetActive(true);
                        stage20lock.SetActive(true);
                        stage21lock.SetActive(true);
                        // Still stores 4. If StageUnlock later falls below 4, the else branch runs
                        // case 4 from the stored value and checks the marker again, so stage 5
                        // stays open there only while StageUnlock1 still reads 42.
                        PlayerPrefs.SetInt("stagefunction", 4);
                    }
                    break;
                // Level 5 hides overlays 2 to 6 with no marker check. From here until level 8
                // StageUnlock1 plays no part, so overlays 5 and 6 stay hidden whatever marker is
                // stored.
                case 5://5ステージ評価時
                    stage2lock.SetActive(false);
                    stage3lock.SetActive(false);
                    stage4lock.SetActive(false);
                    stage5lock.SetActive(false);
                    stage6lock.SetActive(false);
                    stage7lock.SetActive(true);
                    stage8lock.SetActive(true);
                    stage9lock.SetActive(true);
                    stage10lock.SetActive(true);
                    stage11lock.SetActive(true);
                    stage12lock.SetActive(true);
                    stage13lock.SetActive(true);
                    stage14lock.SetActive(true);
                    stage15lock.SetActive(true);
                    stage16lock.SetActive(true);
                    stage17lock.SetActive(true);
                    stage18lock.SetActive(true);
                    stage19lock.SetActive(true);
                    stage20lock.SetActive(true);
                    stage21lock.SetActive(true);
                    // Once 5 is stored, a later frame with StageUnlock at 4 goes to the else
                    // branch and runs case 5, so the level-4 marker gate no longer decides
                    // anything on screen.
                    PlayerPrefs.SetInt("stagefunction", 5);
                    break;
                // Level 6 hides overlays 2 to 7 and shows 8 to 21, following the level + 1 rule.
                case 6://6ステージ評価時
                    stage2lock.SetActive(false);
                    stage3lock.SetActive(false);
                    stage4lock.SetActive(false);
                    stage5lock.SetActive(false);
                    stage6lock.SetActive(false);
                    stage7lock.SetActive(false);
                    stage8lock.SetActive(true);
                    stage9lock.SetActive(true);
                    stage10lock.SetActive(true);
                    stage11lock.SetActive(true);
                    stage12lock.SetActive(true);
                    stage13lock.SetActive(true);
                    stage14lock.SetActive(true);
                    stage15lock.SetActive(true);
                    stage16lock.SetActive(true);
                    stage17lock.SetActive(true);
                    stage18lock.SetActive(true);
                    stage19lock.SetActive(true);
                    stage20lock.SetActive(true);
                    stage21lock.SetActive(true);
                    PlayerPrefs.SetInt("stagefunction", 6);
                    break;
                // Level 7 hides overlays 2 to 8. Level 8 begins from this same pattern, so opening
                // stage 9 needs the level-8 marker and not just the level.
                case 7://7ステージ評価時
                    stage2lock.SetActive(false);
                    stage3lock.SetActive(false);
                    stage4lock.SetActive(false);
                    stage5lock.SetActive(false);
                    stage6lock.SetActive(false);
                    stage7lock.SetActive(false);
                    stage8lock.SetActive(false);
                    stage9lock.SetActive(true);
                    stage10lock.SetActive(true);
                    stage11lock.SetActive(true);
                    stage12lock.SetActive(true);
                    stage13lock.SetActive(true);
                    stage14lock.SetActive(true);
                    stage15lock.SetActive(true);
                    stage16lock.SetActive(true);
                    stage17lock.SetActive(true);
                    stage18lock.SetActive(true);
                    stage19lock.SetActive(true);
                    stage20lock.SetActive(true);
                    stage21lock.SetActive(true);
                    PlayerPrefs.SetInt("stagefunction", 7);
                    break;
                // Second gated level, built like case 4 with marker 82. The base block hides 2 to
                // 8, the marker-only block repeats that, and the combined block, last in order,
                // hides overlay 9 as well. Every block in the case stores 8.
                case 8://8ステージ評価時

                    // Holds whenever this case runs, since the switch matched 8. It sets the base
                    // pattern, which the later blocks override when their conditions hold.
                    if (stageNumber == 8)
                    {
                        stage2lock.SetActive(false);
                        stage3lock.SetActive(false);
                        stage4lock.SetActive(false);
                        stage5lock.SetActive(false);
                        stage6lock.SetActive(false);
                        stage7lock.SetActive(false);
                        stage8lock.SetActive(false);
                        stage9lock.SetActive(true);
                        stage10lock.SetActive(true);
                        stage11lock.SetActive(true);
                        stage12lock.SetActive(true);
                        stage13lock.SetActive(true);
                        stage14lock.SetActive(true);
                        stage15lock.SetActive(true);
                        stage16lock.SetActive(true);
                        stage17lock.SetActive(true);
                        stage18lock.SetActive(true);
                        stage19lock.SetActive(true);
                        stage20lock.SetActive(true);
                        stage21lock.SetActive(true);
                        PlayerPrefs.SetInt("stagefunction", 8);
                    }
                    // 2つ目のステージ
                    if (stageNumber2 == 82 )
                    {
                        // Reached whenever StageUnlock1 is 82. It repeats the base pattern, so by
                        // itself it changes nothing on screen. With stageNumber fixed at 8 in this
                        // case, the combined block below always follows it and takes over.
                        stage2lock.SetActive(false);
                        stage3lock.SetActive(false);
                        stage4lock.SetActive(false);
                        stage5lock.SetActive(false);
                        stage6lock.SetActive(false);
                        stage7lock.SetActive(false);
                        stage8lock.SetActive(false);
                        stage9lock.SetActive(true);
                        stage10lock.SetActive(true);
                        stage11lock.SetActive(true);
                        stage12lock.SetActive(true);
                        stage13lock.SetActive(true);
                        stage14lock.SetActive(true);
                        stage15lock.SetActive(true);
                        stage16lock.SetActive(true);
                        stage17lock.SetActive(true);
                        stage18lock.SetActive(true);
                        stage19lock.SetActive(true);
                        stage20lock.SetActive(true);
                        stage21lock.SetActive(true);
                        PlayerPrefs.SetInt("stagefunction", 8);
                    }



                    // 2ステージ目2個目
                    if (stageNumber == 8 && stageNumber2 == 82)
                    {
                        // Final block of the case. With StageUnlock 8 and StageUnlock1 82 it hides
                        // overlays 2 to 9 and shows 10 to 21. With any other marker value the
                        // frame ends at the base pattern, overlays 2 to 8 hidden.
                        stage2lock.SetActive(false);
                        stage3lock.SetActive(false);
                        stage4lock.SetActive(false);
                        stage5lock.SetActive(false);
                        stage6lock.SetActive(false);
                        stage7lock.SetActive(false);
                        stage8lock.SetActive(false);
                        // Overlay 9 is the stage that marker 82 adds at level 8.
                        stage9lock.SetActive(false);
                        stage10lock.SetActive(true);
                        stage11lock.SetActive(true);
                        stage12lock.SetActive(true);
                        stage13lock.SetActive(true);
                        stage14lock.SetActive(true);
                        stage15lock.SetActive(true);
                        stage16lock.SetActive(true);
                        stage17lock.SetActive(true);
                        stage18lock.SetActive(true);
                        stage19lock.SetActive(true);
                        stage20lock.SetActive(true);
                        stage21lock.SetActive(true);
                        // Stores 8, not 9, like the other blocks of this case; the extra stage
                        // depends on the marker each frame.
                        PlayerPrefs.SetInt("stagefunction", 8);
                    }
                    break;

                // From level 9 on, each ungated case wraps its pattern in an equality test on the
                // switched value. In this switch that value equals the case label, so the test
                // holds and the block runs every time the case is taken. Level 9 hides overlays 2
                // to 10 and shows 11 to 21.
                case 9://9ステージ評価時
                    if (stageNumber == 9)
                    {
                        stage2lock.SetActive(false);
                        stage3lock.SetActive(false);
                        stage4lock.SetActive(false);
                        stage5lock.SetActive(false);
                        stage6lock.SetActive(false);
                        stage7lock.SetActive(false);
                        stage8lock.SetActive(false);
                        stage9lock.SetActive(false);
                        stage10lock.SetActive(false);
                        stage11lock.SetActive(true);
                        stage12lock.SetActive(true);
                        stage13lock.SetActive(true);
                        stage14lock.SetActive(true);
                        stage15lock.SetActive(true);
                        stage16lock.SetActive(true);
                        stage17lock.SetActive(true);
                        stage18lock.SetActive(true);
                        stage19lock.SetActive(true);
                        stage20lock.SetActive(true);
                        stage21lock.SetActive(true);
                        // After this write, any lower StageUnlock is answered from the stored 9
                        // through the else branch, keeping overlays 2 to 10 hidden.
                        PlayerPrefs.SetInt("stagefunction", 9);
                    }
                    break;
                // Level 10 hides overlays 2 to 11 and shows 12 to 21, then stores 10.
                case 10://10ステージ評価時
                    if (stageNumber == 10)
                    {
                        stage2lock.SetActive(false);
                        stage3lock.SetActive(false);
                        stage4lock.SetActive(false);
                        stage5lock.SetActive(false);
                        stage6lock.SetActive(false);
                        stage7lock.SetActive(false);
                        stage8lock.SetActive(false);
                        stage9lock.SetActive(false);
                        stage10lock.SetActive(false);
                        stage11lock.SetActive(false);
                        stage12lock.SetActive(true);
                        stage13lock.SetActive(true);
                        stage14lock.SetActive(true);
                        stage15lock.SetActive(true);
                        stage16lock.SetActive(true);
                        stage17lock.SetActive(true);
                        stage18lock.SetActive(true);
                        stage19lock.SetActive(true);
                        stage20lock.SetActive(true);
                        stage21lock.SetActive(true);
                        PlayerPrefs.SetInt("stagefunction", 10);
                    }
                    break;
                // Level 11 hides overlays 2 to 12. Level 12 starts from the same pattern, so stage
                // 13 waits on the level-12 marker.
                case 11://11ステージ評価時
                    if (stageNumber == 11)
                    {
                        stage2lock.SetActive(false);
                        stage3lock.SetActive(false);
                        stage4lock.SetActive(false);
                        stage5lock.SetActive(false);
                        stage6lock.SetActive(false);
                        stage7lock.SetActive(false);
                        stage8lock.SetActive(false);
                        stage9lock.SetActive(false);
                        stage10lock.SetActive(false);
                        stage11lock.SetActive(false);
                        stage12lock.SetActive(false);
                        stage13lock.SetActive(true);
                        stage14lock.SetActive(true);
                        stage15lock.SetActive(true);
                        stage16lock.SetActive(true);
                        stage17lock.SetActive(true);
                        stage18lock.SetActive(true);
                        stage19lock.SetActive(true);
                        stage20lock.SetActive(true);
                        stage21lock.SetActive(true);
                        PlayerPrefs.SetInt("stagefunction", 11);
                    }
                    break;
                // Third gated level. The base block hides 2 to 12, a marker block repeats that
                // when StageUnlock1 reads 12, and the combined block, last in the case, hides
                // overlay 13 when StageUnlock1 reads 122. All three blocks store 12.
                case 12://12ステージ評価時
                    if (stageNumber == 12)
                    {
                        stage2lock.SetActive(false);
                        stage3lock.SetActive(false);
                        stage4lock.SetActive(false);
                        stage5lock.SetActive(false);
                        stage6lock.SetActive(false);
                        stage7lock.SetActive(false);
                        stage8lock.SetActive(false);
                        stage9lock.SetActive(false);
                        stage10lock.SetActive(false);
                        stage11lock.SetActive(false);
                        stage12lock.SetActive(false);
                        stage13lock.SetActive(true);
                        stage14lock.SetActive(true);
                        stage15lock.SetActive(true);
                        stage16lock.SetActive(true);
                        stage17lock.SetActive(true);
                        stage18lock.SetActive(true);
                        stage19lock.SetActive(true);
                        stage20lock.SetActive(true);
                        stage21lock.SetActive(true);
                        PlayerPrefs.SetInt("stagefunction", 12);
                    }
                    // 2つ目のステージ
                    if (stageNumber2 == 12 )
                    {
                        // Runs when StageUnlock1 is 12 and writes the same pattern as the base
                        // block, so the screen is not changed by it.
                        stage2lock.SetActive(false);
                        stage3lock.SetActive(false);
                        stage4lock.SetActive(false);
                        stage5lock.SetActive(false);
                        stage6lock.SetActive(false);
                        stage7lock.SetActive(false);
                        stage8lock.SetActive(false);
                        stage9lock.SetActive(false);
                        stage10lock.SetActive(false);
                        stage11lock.SetActive(false);
                        stage12lock.SetActive(false);
                        stage13lock.SetActive(true);
                        stage14lock.SetActive(true);
                        stage15lock.SetActive(true);
                        stage16lock.SetActive(true);
                        stage17lock.SetActive(true);
                        stage18lock.SetActive(true);
                        stage19lock.SetActive(true);
                        stage20lock.SetActive(true);
                        stage21lock.SetActive(true);
                        PlayerPrefs.SetInt("stagefunction", 12);
                    }



                    // 2ステージ目2個目
                    if (stageNumber == 12 && stageNumber2 == 122)
                    {
                        // Decides the frame when StageUnlock is 12 and StageUnlock1 is 122:
                        // overlays 2 to 13 hidden, 14 to 21 shown. With any other marker value the
                        // base pattern, 2 to 12 hidden, is what remains on screen.
                        stage2lock.SetActive(false);
                        stage3lock.SetActive(false);
                        stage4lock.SetActive(false);
                        stage5lock.SetActive(false);
                        stage6lock.SetActive(false);
                        stage7lock.SetActive(false);
                        stage8lock.SetActive(false);
                        stage9lock.SetActive(false);
                        stage10lock.SetActive(false);
                        stage11lock.SetActive(false);
                        stage12lock.SetActive(false);
                        // Overlay 13 is the stage this marker adds at level 12.
                        stage13lock.SetActive(false);
                        stage14lock.SetActive(true);
                        stage15lock.SetActive(true);
                        stage16lock.SetActive(true);
                        stage17lock.SetActive(true);
                        stage18lock.SetActive(true);
                        stage19lock.SetActive(true);
                        stage20lock.SetActive(true);
                        stage21lock.SetActive(true);
                        PlayerPrefs.SetInt("stagefunction", 12);
                    }


                    break;
                // Level 13 hides overlays 2 to 14; like every ungated case, it depends only on the
                // level.
                case 13://13ステージ評価時
                    if (stageNumber == 13)
                    {
                        stage2lock.SetActive(false);
                        stage3lock.SetActive(false);
                        stage4lock.SetActive(false);
                        stage5lock.SetActive(false);
                        stage6lock.SetActive(false);
                        stage7lock.SetActive(false);
                        stage8lock.SetActive(false);
                        stage9lock.SetActive(false);
                        stage10lock.SetActive(false);
                        stage11lock.SetActive(false);
                        stage12lock.SetActive(false);
                        stage13lock.SetActive(false);
                        stage14lock.SetActive(false);
                        stage15lock.SetActive(true);
                        stage16lock.SetActive(true);
                        stage17lock.SetActive(true);
                        stage18lock.SetActive(true);
                        stage19lock.SetActive(true);
                        stage20lock.SetActive(true);
                        stage21lock.SetActive(true);
                        PlayerPrefs.SetInt("stagefunction", 13);
                    }
                    break;
                // Level 14 hides overlays 2 to 15 and shows 16 to 21.
                case 14://14ステージ評価時
                    if (stageNumber == 14)
                    {
                        stage2lock.SetActive(false);
                        stage3lock.SetActive(false);
                        stage4lock.SetActive(false);
                        stage5lock.SetActive(false);
                        stage6lock.SetActive(false);
                        stage7lock.SetActive(false);
                        stage8lock.SetActive(false);
                        stage9lock.SetActive(false);
                        stage10lock.SetActive(false);
                        stage11lock.SetActive(false);
                        stage12lock.SetActive(false);
                        stage13lock.SetActive(false);
                        stage14lock.SetActive(false);
                        stage15lock.SetActive(false);
                        stage16lock.SetActive(true);
                        stage17lock.SetActive(true);
                        stage18lock.SetActive(true);
                        stage19lock.SetActive(true);
                        stage20lock.SetActive(true);
                        stage21lock.SetActive(true);
                        PlayerPrefs.SetInt("stagefunction", 14);
                    }
                    break;
                // Level 15 hides overlays 2 to 16. Level 16 starts from this same pattern and
                // needs marker 162 to open stage 17.
                case 15://15ステージ評価時
                    if (stageNumber == 15)
                    {
                        stage2lock.SetActive(false);
                        stage3lock.SetActive(false);
                        stage4lock.SetActive(false);
                        stage5lock.SetActive(false);
                        stage6lock.SetActive(false);
                        stage7lock.SetActive(false);
                        stage8lock.SetActive(false);
                        stage9lock.SetActive(false);
                        stage10lock.SetActive(false);
                        stage11lock.SetActive(false);
                        stage12lock.SetActive(false);
                        stage13lock.SetActive(false);
                        stage14lock.SetActive(false);
                        stage15lock.SetActive(false);
                        stage16lock.SetActive(false);
                        stage17lock.SetActive(true);
                        stage18lock.SetActive(true);
                        stage19lock.SetActive(true);
                        stage20lock.SetActive(true);
                        stage21lock.SetActive(true);
                        PlayerPrefs.SetInt("stagefunction", 15);
                    }
                    break;
                // Fourth gated level, marker 162. The base and marker-only blocks hide 2 to 16,
                // and the combined block, run last, hides overlay 17 too. All three blocks store
                // 16.
                case 16://16ステージ評価時

                    if (stageNumber == 16)
                    {
                        stage2lock.SetActive(false);
                        stage3lock.SetActive(false);
                        stage4lock.SetActive(false);
                        stage5lock.SetActive(false);
                        stage6lock.SetActive(false);
                        stage7lock.SetActive(false);
                        stage8lock.SetActive(false);
                        stage9lock.SetActive(false);
                        stage10lock.SetActive(false);
                        stage11lock.SetActive(false);
                        stage12lock.SetActive(false);
                        stage13lock.SetActive(false);
                        stage14lock.SetActive(false);
                        stage15lock.SetActive(false);
                        stage16lock.SetActive(false);
                        stage17lock.SetActive(true);
                        stage18lock.SetActive(true);
                        stage19lock.SetActive(true);
                        stage20lock.SetActive(true);
                        stage21lock.SetActive(true);
                        PlayerPrefs.SetInt("stagefunction", 16);
                    }
                    // 2つ目のステージ
                    if (stageNumber2 == 162 )
                    {
                        // Runs whenever StageUnlock1 is 162 and repeats the base pattern; the
                        // combined block below follows in the same frame and replaces it.
                        stage2lock.SetActive(false);
                        stage3lock.SetActive(false);
                        stage4lock.SetActive(false);
                        stage5lock.SetActive(false);
                        stage6lock.SetActive(false);
                        stage7lock.SetActive(false);
                        stage8lock.SetActive(false);
                        stage9lock.SetActive(false);
                        stage10lock.SetActive(false);
                        stage11lock.SetActive(false);
                        stage12lock.SetActive(false);
                        stage13lock.SetActive(false);
                        stage14lock.SetActive(false);
                        stage15lock.SetActive(false);
                        stage16lock.SetActive(false);
                        stage17lock.SetActive(true);
                        stage18lock.SetActive(true);
                        stage19lock.SetActive(true);
                        stage20lock.SetActive(true);
                        stage21lock.SetActive(true);
                        PlayerPrefs.SetInt("stagefunction", 16);
                    }



                    // 2ステージ目2個目
                    if (stageNumber == 16 && stageNumber2 == 162)
                    {
                        // Final block for StageUnlock 16 with StageUnlock1 162: overlays 2 to 17
                        // hidden, 18 to 21 shown, and 16 stored.
                        stage2lock.SetActive(false);
                        stage3lock.SetActive(false);
                        stage4lock.SetActive(false);
                        stage5lock.SetActive(false);
                        stage6lock.SetActive(false);
                        stage7lock.SetActive(false);
                        stage8lock.SetActive(false);
                        stage9lock.SetActive(false);
                        stage10lock.SetActive(false);
                        stage11lock.SetActive(false);
                        stage12lock.SetActive(false);
                        stage13lock.SetActive(false);
                        stage14lock.SetActive(false);
                        stage15lock.SetActive(false);
                        stage16lock.SetActive(false);
                        stage17lock.SetActive(false);
                        stage18lock.SetActive(true);
                        stage19lock.SetActive(true);
                        stage20lock.SetActive(true);
                        stage21lock.SetActive(true);
                        PlayerPrefs.SetInt("stagefunction", 16);
                    }
                    break;
                // Level 17 hides overlays 2 to 18, so stage 17 stays open from here on without any
                // marker.
                case 17://17ステージ評価時
                    if (stageNumber == 17)
                    {
                        stage2lock.SetActive(false);
                        stage3lock.SetActive(false);
                        stage4lock.SetActive(false);
                        stage5lock.SetActive(false);
                        stage6lock.SetActive(false);
                        stage7lock.SetActive(false);
                        stage8lock.SetActive(false);
                        stage9lock.SetActive(false);
                        stage10lock.SetActive(false);
                        stage11lock.SetActive(false);
                        stage12lock.SetActive(false);
                        stage13lock.SetActive(false);
                        stage14lock.SetActive(false);
                        stage15lock.SetActive(false);
                        stage16lock.SetActive(false);
                        stage17lock.SetActive(false);
                        stage18lock.SetActive(false);
                        stage19lock.SetActive(true);
                        stage20lock.SetActive(true);
                        stage21lock.SetActive(true);
                        PlayerPrefs.SetInt("stagefunction", 17);
                    }
                    break;
                // Level 18 hides overlays 2 to 19 and shows 20 and 21.
                case 18://18ステージ評価時
                    if (stageNumber == 18)
                    {
                        stage2lock.SetActive(false);
                        stage3lock.SetActive(false);
                        stage4lock.SetActive(false);
                        stage5lock.SetActive(false);
                        stage6lock.SetActive(false);
                        stage7lock.SetActive(false);
                        stage8lock.SetActive(false);
                        stage9lock.SetActive(false);
                        stage10lock.SetActive(false);
                        stage11lock.SetActive(false);
                        stage12lock.SetActive(false);
                        stage13lock.SetActive(false);
                        stage14lock.SetActive(false);
                        stage15lock.SetActive(false);
                        stage16lock.SetActive(false);
                        stage17lock.SetActive(false);
                        stage18lock.SetActive(false);
                        stage19lock.SetActive(false);
                        stage20lock.SetActive(true);
                        stage21lock.SetActive(true);
                        PlayerPrefs.SetInt("stagefunction", 18);
                    }
                    break;
                // Level 19 hides overlays 2 to 20, leaving only stage 21's overlay shown.
                case 19://19ステージ評価時
                    if (stageNumber == 19)
                    {
                        stage2lock.SetActive(false);
                        stage3lock.SetActive(false);
                        stage4lock.SetActive(false);
                        stage5lock.SetActive(false);
                        stage6lock.SetActive(false);
                        stage7lock.SetActive(false);
                        stage8lock.SetActive(false);
                        stage9lock.SetActive(false);
                        stage10lock.SetActive(false);
                        stage11lock.SetActive(false);
                        stage12lock.SetActive(false);
                        stage13lock.SetActive(false);
                        stage14lock.SetActive(false);
                        stage15lock.SetActive(false);
                        stage16lock.SetActive(false);
                        stage17lock.SetActive(false);
                        stage18lock.SetActive(false);
                        stage19lock.SetActive(false);
                        stage20lock.SetActive(false);
                        stage21lock.SetActive(true);
                        PlayerPrefs.SetInt("stagefunction", 19);
                    }
                    break;
                // Level 20 hides all twenty overlays; no case that stores a level from 1 to 20
                // opens more than this.
                case 20://20ステージ評価時

                    if (stageNumber == 20)
                    {
                        stage2lock.SetActive(false);
                        stage3lock.SetActive(false);
                        stage4lock.SetActive(false);
                        stage5lock.SetActive(false);
                        stage6lock.SetActive(false);
                        stage7lock.SetActive(false);
                        stage8lock.SetActive(false);
                        stage9lock.SetActive(false);
                        stage10lock.SetActive(false);
                        stage11lock.SetActive(false);
                        stage12lock.SetActive(false);
                        stage13lock.SetActive(false);
                        stage14lock.SetActive(false);
                        stage15lock.SetActive(false);
                        stage16lock.SetActive(false);
                        stage17lock.SetActive(false);
                        stage18lock.SetActive(false);
                        stage19lock.SetActive(false);
                        stage20lock.SetActive(false);
                        // Among levels 1 to 20, this is the only pattern that hides overlay 21.
                        stage21lock.SetActive(false);
                        // Storing 20 keeps every stage open on later frames even if StageUnlock
                        // falls, because the else branch's case 20 repeats this pattern.
                        PlayerPrefs.SetInt("stagefunction", 20);
                    }
                    break;
                case 21: case 211: case 212: case 213: case 214://21ステージ評価時
                    if (stageNumber == 211)
                    {
                        stage2lock.SetActive(false);
                        stage3lock.SetActive(false);
                        stage4lock.SetActive(false);
                        stage5lock.SetActive(false);
                        stage6lock.SetActive(false);
                        stage7lock.SetActive(false);
                        stage8lock.SetActive(false);
                        stage9lock.SetActive(false);
                        stage10lock.SetActive(false);
                        stage11lock.SetActive(false);
                        stage12lock.SetActive(false);
                        stage13lock.SetActive(false);
                        stage14lock.SetActive(false);
                        stage15lock.SetActive(false);
                        stage16lock.SetActive(false);
                        stage17lock.SetActive(false);
                        stage18lock.SetActive(false);
                        stage19lock.SetActive(false);
                        stage20lock.SetActive(false);
                        stage21lock.SetActive(false);
                        PlayerPrefs.SetInt("stagefunction", 21);
                    }
                    if (stageNumber == 212)
                    {
                        stage2lock.SetActive(false);
                        stage3lock.SetActive(false);
                        stage4lock.SetActive(false);
                        stage5lock.SetActive(false);
                        stage6lock.SetActive(false);
                        stage7lock.SetActive(false);
                        stage8lock.SetActive(false);
                        stage9lock.SetActive(false);
                        stage10lock.SetActive(false);
                        stage11lock.SetActive(false);
                        stage12lock.SetActive(false);
                        stage13lock.SetActive(false);
                        stage14lock.SetActive(false);
                        stage15lock.SetActive(false);
                        stage16lock.SetActive(false);
                        stage17lock.SetActive(false);
                        stage18lock.SetActive(false);
                        stage19lock.SetActive(false);
                        stage20lock.SetActive(false);
                        stage21lock.SetActive(false);
                        PlayerPrefs.SetInt("stagefunction", 21);
                    }
                    if (stageNumber == 213)
                    {
                        stage2lock.SetActive(false);
                        stage3lock.SetActive(false);
                        stage4lock.SetActive(false);
                        stage5lock.SetActive(false);
                        stage6lock.SetActive(false);
                        stage7lock.SetActive(false);
                        stage8lock.SetActive(false);
                        stage9lock.SetActive(false);
                        stage10lock.SetActive(false);
                        stage11lock.SetActive(false);
                        stage12lock.SetActive(false);
                        stage13lock.SetActive(false);
                        stage14lock.SetActive(false);
                        stage15lock.SetActive(false);
                        stage16lock.SetActive(false);
                        stage17lock.SetActive(false);
                        stage18lock.SetActive(false);
                        stage19lock.SetActive(false);
                        stage20lock.SetActive(false);
                        stage21lock.SetActive(false);
                        PlayerPrefs.SetInt("stagefunction", 21);
                    }
                    if (stageNumber == 214)
                    {
                        stage2lock.SetActive(false);
                        stage3lock.SetActive(false);
                        stage4lock.SetActive(false);
                        stage5lock.SetActive(false);
                        stage6lock.SetActive(false);
                        stage7lock.SetActive(false);
                        stage8lock.SetActive(false);
                        stage9lock.SetActive(false);
                        stage10lock.SetActive(false);
                        stage11lock.SetActive(false);
                        stage12lock.SetActive(false);
                        stage13lock.SetActive(false);
                        stage14lock.SetActive(false);
                        stage15lock.SetActive(false);
                        stage16lock.SetActive(false);
                        stage17lock.SetActive(false);
                        stage18lock.SetActive(false);
                        stage19lock.SetActive(false);
                        stage20lock.SetActive(false);
                        stage21lock.SetActive(false);
                        PlayerPrefs.SetInt("stagefunction", 21);
                    }

                    break;
            }
        }
        else
        {
            // Taken when the stored level is above StageUnlock. It mirrors the first switch with
            // the stored value in place of the live one, and each case stores the same value it
            // switched on, so this branch holds the level rather than raising it. Example: stored
            // 10 with StageUnlock 2 runs case 10, hides overlays 2 to 11 and writes 10 back.
            switch (stagefunctionnumber)
            {

                // Same pattern as level 1 in the first switch. To get here, the stored value is 1
                // while StageUnlock is below 1, for instance a missing StageUnlock read as 0.
                case 1://1ステージ評価時

                    stage2lock.SetActive(false);
                    stage3lock.SetActive(true);
                    stage4lock.SetActive(true);
                    stage5lock.SetActive(true);
                    stage6lock.SetActive(true);
                    stage7lock.SetActive(true);
                    stage8lock.SetActive(true);
                    stage9lock.SetActive(true);
                    stage10lock.SetActive(true);
                    stage11lock.SetActive(true);
                    stage12lock.SetActive(true);
                    stage13lock.SetActive(true);
                    stage14lock.SetActive(true);
                    stage15lock.SetActive(true);
                    stage16lock.SetActive(true);
                    stage17lock.SetActive(true);
                    stage18lock.SetActive(true);
                    stage19lock.SetActive(true);
                    stage20lock.SetActive(true);
                    stage21lock.SetActive(true);
                    // 解禁したステージナンバー保存
                    PlayerPrefs.SetInt("stagefunction", 1);
                    break;
                // Stored level 2: overlays 2 and 3 hidden, 4 to 21 shown.
                case 2://2ステージ評価時
                    stage2lock.SetActive(false);
                    stage3lock.SetActive(false);
                    stage4lock.SetActive(true);
                    stage5lock.SetActive(true);
                    stage6lock.SetActive(true);
                    stage7lock.SetActive(true);
                    stage8lock.SetActive(true);
                    stage9lock.SetActive(true);
                    stage10lock.SetActive(true);
                    stage11lock.SetActive(true);
                    stage12lock.SetActive(true);
                    stage13lock.SetActive(true);
                    stage14lock.SetActive(true);
                    stage15lock.SetActive(true);
                    stage16lock.SetActive(true);
                    stage17lock.SetActive(true);
                    stage18lock.SetActive(true);
                    stage19lock.SetActive(true);
                    stage20lock.SetActive(true);
                    stage21lock.SetActive(true);
                    PlayerPrefs.SetInt("stagefunction", 2);
                    break;
                // Stored level 3: overlays 2 to 4 hidden, the same pattern stored level 4 shows
                // without its marker.
                case 3://3ステージ評価時
                    stage2lock.SetActive(false);
                    stage3lock.SetActive(false);
                    stage4lock.SetActive(false);
                    stage5lock.SetActive(true);
                    stage6lock.SetActive(true);
                    stage7lock.SetActive(true);
                    stage8lock.SetActive(true);
                    stage9lock.SetActive(true);
                    stage10lock.SetActive(true);
                    stage11lock.SetActive(true);
                    stage12lock.SetActive(true);
                    stage13lock.SetActive(true);
                    stage14lock.SetActive(true);
                    stage15lock.SetActive(true);
                    stage16lock.SetActive(true);
                    stage17lock.SetActive(true);
                    stage18lock.SetActive(true);
                    stage19lock.SetActive(true);
                    stage20lock.SetActive(true);
                    stage21lock.SetActive(true);
                    PlayerPrefs.SetInt("stagefunction", 3);
                    break;
                // Stored gated level 4. The marker tests read the live StageUnlock1, not a stored
                // copy, so the extra stage is shown from the stored level only while StageUnlock1
                // is 42.
                case 4://4ステージ評価時
                    // Holds whenever this case runs; it lays down the base pattern, overlays 2 to
                    // 4 hidden.
                    if (stagefunctionnumber == 4)
                    {
                        stage2lock.SetActive(false);
                        stage3lock.SetActive(false);
                        stage4lock.SetActive(false);
                        stage5lock.SetActive(true);
                        stage6lock.SetActive(true);
                        stage7lock.SetActive(true);
                        stage8lock.SetActive(true);
                        stage9lock.SetActive(true);
                        stage10lock.SetActive(true);
                        stage11lock.SetActive(true);
                        stage12lock.SetActive(true);
                        stage13lock.SetActive(true);
                        stage14lock.SetActive(true);
                        stage15lock.SetActive(true);
                        stage16lock.SetActive(true);
                        stage17lock.SetActive(true);
                        stage18lock.SetActive(true);
                        stage19lock.SetActive(true);
                        stage20lock.SetActive(true);
                        stage21lock.SetActive(true);
                        PlayerPrefs.SetInt("stagefunction", 4);
                    }
                    // 2つ目のステージ
                    if (stageNumber2 == 42)
                    {
                        // Reached on marker 42 and repeats the base pattern. This block writes no
                        // level, so the 4 stored by the block above is what remains.
                        stage2lock.SetActive(false);
                        stage3lock.SetActive(false);
                        stage4lock.SetActive(false);
                        stage5lock.SetActive(true);
                        stage6lock.SetActive(true);
                        stage7lock.SetActive(true);
                        stage8lock.SetActive(true);
                        stage9lock.SetActive(true);
                        stage10lock.SetActive(true);
                        stage11lock.SetActive(true);
                        stage12lock.SetActive(true);
                        stage13lock.SetActive(true);
                        stage14lock.SetActive(true);
                        stage15lock.SetActive(true);
                        stage16lock.SetActive(true);
                        stage17lock.SetActive(true);
                        stage18lock.SetActive(true);
                        stage19lock.SetActive(true);
                        stage20lock.SetActive(true);
                        stage21lock.SetActive(true);
                    }



                    // 2ステージ目2個目
                    if (stagefunctionnumber == 4 && stageNumber2 == 42)
                    {
                        // Last block of the case: with stored level 4 and marker 42 it hides
                        // overlays 2 to 5, and that is the pattern left on screen for the frame.
                        Debug.Log("running");
                        stage2lock.SetActive(false);
                        stage3lock.SetActive(false);
                        stage4lock.SetActive(false);
                        stage5lock.SetActive(false);
                        stage6lock.SetActive(true);
                        stage7lock.SetActive(true);
                        stage8lock.SetActive(true);
                        stage9lock.SetActive(true);
                        stage10lock.SetActive(true);
                        stage11lock.SetActive(true);
                        stage12lock.SetActive(true);
                        stage13lock.SetActive(true);
                        stage14lock.SetActive(true);
                        stage15lock.SetActive(true);
                        stage16lock.SetActive(true);
                        stage17lock.SetActive(true);
                        stage18lock.SetActive(true);
                        stage19lock.SetActive(true);
                        stage20lock.SetActive(true);
                        stage21lock.SetActive(true);
                        // Stores 4 again; the stored level does not carry the marker, so stage 5
                        // is reopened from the marker on every frame.
                        PlayerPrefs.SetInt("stagefunction", 4);
                    }
                    break;
                // Stored level 5 hides overlays 2 to 6 with no marker test, so once 5 has been
                // stored, stages 5 and 6 stay open regardless of StageUnlock1.
                case 5://5ステージ評価時
                    stage2lock.SetActive(false);
                    stage3lock.SetActive(false);
                    stage4lock.SetActive(false);
                    stage5lock.SetActive(false);
                    stage6lock.SetActive(false);
                    stage7lock.SetActive(true);
                    stage8lock.SetActive(true);
                    stage9lock.SetActive(true);
                    stage10lock.SetActive(true);
                    stage11lock.SetActive(true);
                    stage12lock.SetActive(true);
                    stage13lock.SetActive(true);
                    stage14lock.SetActive(true);
                    stage15lock.SetActive(true);
                    stage16lock.SetActive(true);
                    stage17lock.SetActive(true);
                    stage18lock.SetActive(true);
                    stage19lock.SetActive(true);
                    stage20lock.SetActive(true);
                    stage21lock.SetActive(true);
                    PlayerPrefs.SetInt("stagefunction", 5);
                    break;
                // Stored level 6: overlays 2 to 7 hidden, 8 to 21 shown.
                case 6://6ステージ評価時
                    stage2lock.SetActive(false);
                    stage3lock.SetActive(false);
                    stage4lock.SetActive(false);
                    stage5lock.SetActive(false);
                    stage6lock.SetActive(false);
                    stage7lock.SetActive(false);
                    stage8lock.SetActive(true);
                    stage9lock.SetActive(true);
                    stage10lock.SetActive(true);
                    stage11lock.SetActive(true);
                    stage12lock.SetActive(true);
                    stage13lock.SetActive(true);
                    stage14lock.SetActive(true);
                    stage15lock.SetActive(true);
                    stage16lock.SetActive(true);
                    stage17lock.SetActive(true);
                    stage18lock.SetActive(true);
                    stage19lock.SetActive(true);
                    stage20lock.SetActive(true);
                    stage21lock.SetActive(true);
                    PlayerPrefs.SetInt("stagefunction", 6);
                    break;
                // Stored level 7: overlays 2 to 8 hidden, 9 to 21 shown.
                case 7://7ステージ評価時
                    stage2lock.SetActive(false);
                    stage3lock.SetActive(false);
                    stage4lock.SetActive(false);
                    stage5lock.SetActive(false);
                    stage6lock.SetActive(false);
                    stage7lock.SetActive(false);
                    stage8lock.SetActive(false);
                    stage9lock.SetActive(true);
                    stage10lock.SetActive(true);
                    stage11lock.SetActive(true);
                    stage12lock.SetActive(true);
                    stage13lock.SetActive(true);
                    stage14lock.SetActive(true);
                    stage15lock.SetActive(true);
                    stage16lock.SetActive(true);
                    stage17lock.SetActive(true);
                    stage18lock.SetActive(true);
                    stage19lock.SetActive(true);
                    stage20lock.SetActive(true);
                    stage21lock.SetActive(true);
                    PlayerPrefs.SetInt("stagefunction", 7);
                    break;
                // Stored gated level 8, in the same order as in the first switch: base pattern,
                // then marker 82, then the combined block that also hides overlay 9.
                case 8://8ステージ評価時

                    if (stagefunctionnumber == 8)
                    {
                        stage2lock.SetActive(false);
                        stage3lock.SetActive(false);
                        stage4lock.SetActive(false);
                        stage5lock.SetActive(false);
                        stage6lock.SetActive(false);
                        stage7lock.SetActive(false);
                        stage8lock.SetActive(false);
                        stage9lock.SetActive(true);
                        stage10lock.SetActive(true);
                        stage11lock.SetActive(true);
                        stage12lock.SetActive(true);
                        stage13lock.SetActive(true);
                        stage14lock.SetActive(true);
                        stage15lock.SetActive(true);
                        stage16lock.SetActive(true);
                        stage17lock.SetActive(true);
                        stage18lock.SetActive(true);
                        stage19lock.SetActive(true);
                        stage20lock.SetActive(true);
                        stage21lock.SetActive(true);
                        PlayerPrefs.SetInt("stagefunction", 8);
                    }
                    // 2つ目のステージ
                    if (stageNumber2 == 82)
                    {
                        // Marker-only block for 82. Its pattern equals the base, and the combined
                        // block overrides it, since the stored level is 8 throughout this case.
                        stage2lock.SetActive(false);
                        stage3lock.SetActive(false);
                        stage4lock.SetActive(false);
                        stage5lock.SetActive(false);
                        stage6lock.SetActive(false);
                        stage7lock.SetActive(false);
                        stage8lock.SetActive(false);
                        stage9lock.SetActive(true);
                        stage10lock.SetActive(true);
                        stage11lock.SetActive(true);
                        stage12lock.SetActive(true);
                        stage13lock.SetActive(true);
                        stage14lock.SetActive(true);
                        stage15lock.SetActive(true);
                        stage16lock.SetActive(true);
                        stage17lock.SetActive(true);
                        stage18lock.SetActive(true);
                        stage19lock.SetActive(true);
                        stage20lock.SetActive(true);
                        stage21lock.SetActive(true);
                        PlayerPrefs.SetInt("stagefunction", 8);
                    }



                    // 2ステージ目2個目
                    if (stagefunctionnumber == 8 && stageNumber2 == 82)
                    {
                        // Final pattern for stored level 8 and marker 82: overlays 2 to 9 hidden,
                        // 10 to 21 shown.
                        stage2lock.SetActive(false);
                        stage3lock.SetActive(false);
                        stage4lock.SetActive(false);
                        stage5lock.SetActive(false);
                        stage6lock.SetActive(false);
                        stage7lock.SetActive(false);
                        stage8lock.SetActive(false);
                        stage9lock.SetActive(false);
                        stage10lock.SetActive(true);
                        stage11lock.SetActive(true);
                        stage12lock.SetActive(true);
                        stage13lock.SetActive(true);
                        stage14lock.SetActive(true);
                        stage15lock.SetActive(true);
                        stage16lock.SetActive(true);
                        stage17lock.SetActive(true);
                        stage18lock.SetActive(true);
                        stage19lock.SetActive(true);
                        stage20lock.SetActive(true);
                        stage21lock.SetActive(true);
                        PlayerPrefs.SetInt("stagefunction", 8);
                    }
                    break;

                // Stored levels 9, 10 and 11 follow the level + 1 rule, hiding overlays up to 10,
                // 11 and 12 respectively.
                case 9://9ステージ評価時
                    if (stagefunctionnumber == 9)
                    {
                        stage2lock.SetActive(false);
                        stage3lock.SetActive(false);
                        stage4lock.SetActive(false);
                        stage5lock.SetActive(false);
                        stage6lock.SetActive(false);
                        stage7lock.SetActive(false);
                        stage8lock.SetActive(false);
                        stage9lock.SetActive(false);
                        stage10lock.SetActive(false);
                        stage11lock.SetActive(true);
                        stage12lock.SetActive(true);
                        stage13lock.SetActive(true);
                        stage14lock.SetActive(true);
                        stage15lock.SetActive(true);
                        stage16lock.SetActive(true);
                        stage17lock.SetActive(true);
                        stage18lock.SetActive(true);
                        stage19lock.SetActive(true);
                        stage20lock.SetActive(true);
                        stage21lock.SetActive(true);
                        PlayerPrefs.SetInt("stagefunction", 9);
                    }
                    break;
                case 10://10ステージ評価時
                    if (stagefunctionnumber == 10)
                    {
                        stage2lock.SetActive(false);
                        stage3lock.SetActive(false);
                        stage4lock.SetActive(false);
                        stage5lock.SetActive(false);
                        stage6lock.SetActive(false);
                        stage7lock.SetActive(false);
                        stage8lock.SetActive(false);
                        stage9lock.SetActive(false);
                        stage10lock.SetActive(false);
                        stage11lock.SetActive(false);
                        stage12lock.SetActive(true);
                        stage13lock.SetActive(true);
                        stage14lock.SetActive(true);
                        stage15lock.SetActive(true);
                        stage16lock.SetActive(true);
                        stage17lock.SetActive(true);
                        stage18lock.SetActive(true);
                        stage19lock.SetActive(true);
                        stage20lock.SetActive(true);
                        stage21lock.SetActive(true);
                        PlayerPrefs.SetInt("stagefunction", 10);
                    }
                    break;
                case 11://11ステージ評価時
                    if (stagefunctionnumber == 11)
                    {
                        stage2lock.SetActive(false);
                        stage3lock.SetActive(false);
                        stage4lock.SetActive(false);
                        stage5lock.SetActive(false);
                        stage6lock.SetActive(false);
                        stage7lock.SetActive(false);
                        stage8lock.SetActive(false);
                        stage9lock.SetActive(false);
                        stage10lock.SetActive(false);
                        stage11lock.SetActive(false);
                        stage12lock.SetActive(false);
                        stage13lock.SetActive(true);
                        stage14lock.SetActive(true);
                        stage15lock.SetActive(true);
                        stage16lock.SetActive(true);
                        stage17lock.SetActive(true);
                        stage18lock.SetActive(true);
                        stage19lock.SetActive(true);
                        stage20lock.SetActive(true);
                        stage21lock.SetActive(true);
                        PlayerPrefs.SetInt("stagefunction", 11);
                    }
                    break;
                // Stored gated level 12. Both marker tests here compare StageUnlock1 with 122, and
                // when it matches, the combined block at the end hides overlay 13.
                case 12://12ステージ評価時
                    if (stagefunctionnumber == 12)
                    {
                        stage2lock.SetActive(false);
                        stage3lock.SetActive(false);
                        stage4lock.SetActive(false);
                        stage5lock.SetActive(false);
                        stage6lock.SetActive(false);
                        stage7lock.SetActive(false);
                        stage8lock.SetActive(false);
                        stage9lock.SetActive(false);
                        stage10lock.SetActive(false);
                        stage11lock.SetActive(false);
                        stage12lock.SetActive(false);
                        stage13lock.SetActive(true);
                        stage14lock.SetActive(true);
                        stage15lock.SetActive(true);
                        stage16lock.SetActive(true);
                        stage17lock.SetActive(true);
                        stage18lock.SetActive(true);
                        stage19lock.SetActive(true);
                        stage20lock.SetActive(true);
                        stage21lock.SetActive(true);
                        PlayerPrefs.SetInt("stagefunction", 12);
                    }
                    // 2つ目のステージ
                    if (stageNumber2 == 122)
                    {
                        // Repeats the base pattern on marker 122; the combined block then runs
                        // too, since the stored level is 12 throughout this case.
                        stage2lock.SetActive(false);
                        stage3lock.SetActive(false);
                        stage4lock.SetActive(false);
                        stage5lock.SetActive(false);
                        stage6lock.SetActive(false);
                        stage7lock.SetActive(false);
                        stage8lock.SetActive(false);
                        stage9lock.SetActive(false);
                        stage10lock.SetActive(false);
                        stage11lock.SetActive(false);
                        stage12lock.SetActive(false);
                        stage13lock.SetActive(true);
                        stage14lock.SetActive(true);
                        stage15lock.SetActive(true);
                        stage16lock.SetActive(true);
                        stage17lock.SetActive(true);
                        stage18lock.SetActive(true);
                        stage19lock.SetActive(true);
                        stage20lock.SetActive(true);
                        stage21lock.SetActive(true);
                        PlayerPrefs.SetInt("stagefunction", 12);
                    }



                    // 2ステージ目2個目
                    if (stagefunctionnumber == 12 && stageNumber2 == 122)
                    {
                        // Final block for stored 12 and marker 122: overlays 2 to 13 hidden, 14 to
                        // 21 shown.
                        stage2lock.SetActive(false);
                        stage3lock.SetActive(false);
                        stage4lock.SetActive(false);
                        stage5lock.SetActive(false);
                        stage6lock.SetActive(false);
                        stage7lock.SetActive(false);
                        stage8lock.SetActive(false);
                        stage9lock.SetActive(false);
                        stage10lock.SetActive(false);
                        stage11lock.SetActive(false);
                        stage12lock.SetActive(false);
                        stage13lock.SetActive(false);
                        stage14lock.SetActive(true);
                        stage15lock.SetActive(true);
                        stage16lock.SetActive(true);
                        stage17lock.SetActive(true);
                        stage18lock.SetActive(true);
                        stage19lock.SetActive(true);
                        stage20lock.SetActive(true);
                        stage21lock.SetActive(true);
                        PlayerPrefs.SetInt("stagefunction", 12);
                    }


                    break;
                // Stored levels 13, 14 and 15 hide overlays through 14, 15 and 16 respectively.
                case 13://13ステージ評価時
                    if (stagefunctionnumber == 13)
                    {
                        stage2lock.SetActive(false);
                        stage3lock.SetActive(false);
                        stage4lock.SetActive(false);
                        stage5lock.SetActive(false);
                        stage6lock.SetActive(false);
                        stage7lock.SetActive(false);
                        stage8lock.SetActive(false);
                        stage9lock.SetActive(false);
                        stage10lock.SetActive(false);
                        stage11lock.SetActive(false);
                        stage12lock.SetActive(false);
                        stage13lock.SetActive(false);
                        stage14lock.SetActive(false);
                        stage15lock.SetActive(true);
                        stage16lock.SetActive(true);
                        stage17lock.SetActive(true);
                        stage18lock.SetActive(true);
                        stage19lock.SetActive(true);
                        stage20lock.SetActive(true);
                        stage21lock.SetActive(true);
                        PlayerPrefs.SetInt("stagefunction", 13);
                    }
                    break;
                case 14://14ステージ評価時
                    if (stagefunctionnumber == 14)
                    {
                        stage2lock.SetActive(false);
                        stage3lock.SetActive(false);
                        stage4lock.SetActive(false);
                        stage5lock.SetActive(false);
                        stage6lock.SetActive(false);
                        stage7lock.SetActive(false);
                        stage8lock.SetActive(false);
                        stage9lock.SetActive(false);
                        stage10lock.SetActive(false);
                        stage11lock.SetActive(false);
                        stage12lock.SetActive(false);
                        stage13lock.SetActive(false);
                        stage14lock.SetActive(false);
                        stage15lock.SetActive(false);
                        stage16lock.SetActive(true);
                        stage17lock.SetActive(true);
                        stage18lock.SetActive(true);
                        stage19lock.SetActive(true);
                        stage20lock.SetActive(true);
                        stage21lock.SetActive(true);
                        PlayerPrefs.SetInt("stagefunction", 14);
                    }
                    break;
                case 15://15ステージ評価時
                    if (stagefunctionnumber == 15)
                    {
                        stage2lock.SetActive(false);
                        stage3lock.SetActive(false);
                        stage4lock.SetActive(false);
                        stage5lock.SetActive(false);
                        stage6lock.SetActive(false);
                        stage7lock.SetActive(false);
                        stage8lock.SetActive(false);
                        stage9lock.SetActive(false);
                        stage10lock.SetActive(false);
                        stage11lock.SetActive(false);
                        stage12lock.SetActive(false);
                        stage13lock.SetActive(false);
                        stage14lock.SetActive(false);
                        stage15lock.SetActive(false);
                        stage16lock.SetActive(false);
                        stage17lock.SetActive(true);
                        stage18lock.SetActive(true);
                        stage19lock.SetActive(true);
                        stage20lock.SetActive(true);
                        stage21lock.SetActive(true);
                        PlayerPrefs.SetInt("stagefunction", 15);
                    }
                    break;
                // Stored gated level 16 with marker 162, in the same three-block order; the
                // combined block at the end adds overlay 17.
                case 16://16ステージ評価時

                    if (stagefunctionnumber == 16)
                    {
                        stage2lock.SetActive(false);
                        stage3lock.SetActive(false);
                        stage4lock.SetActive(false);
                        stage5lock.SetActive(false);
                        stage6lock.SetActive(false);
                        stage7lock.SetActive(false);
                        stage8lock.SetActive(false);
                        stage9lock.SetActive(false);
                        stage10lock.SetActive(false);
                        stage11lock.SetActive(false);
                        stage12lock.SetActive(false);
                        stage13lock.SetActive(false);
                        stage14lock.SetActive(false);
                        stage15lock.SetActive(false);
                        stage16lock.SetActive(false);
                        stage17lock.SetActive(true);
                        stage18lock.SetActive(true);
                        stage19lock.SetActive(true);
                        stage20lock.SetActive(true);
                        stage21lock.SetActive(true);
                        PlayerPrefs.SetInt("stagefunction", 16);
                    }
                    // 2つ目のステージ
                    if (stageNumber2 == 162)
                    {
                        stage2lock.SetActive(false);
                        stage3lock.SetActive(false);
                        stage4lock.SetActive(false);
                        stage5lock.SetActive(false);
                        stage6lock.SetActive(false);
                        stage7lock.SetActive(false);
                        stage8lock.SetActive(false);
                        stage9lock.SetActive(false);
                        stage10lock.SetActive(false);
                        stage11lock.SetActive(false);
                        stage12lock.SetActive(false);
                        stage13lock.SetActive(false);
                        stage14lock.SetActive(false);
                        stage15lock.SetActive(false);
                        stage16lock.SetActive(false);
                        stage17lock.SetActive(true);
                        stage18lock.SetActive(true);
                        stage19lock.SetActive(true);
                        stage20lock.SetActive(true);
                        stage21lock.SetActive(true);
                        PlayerPrefs.SetInt("stagefunction", 16);
                    }



                    // 2ステージ目2個目
                    if (stagefunctionnumber == 16 && stageNumber2 == 162)
                    {
                        // Final block for stored 16 and marker 162: overlays 2 to 17 hidden, 18 to
                        // 21 shown.
                        stage2lock.SetActive(false);
                        stage3lock.SetActive(false);
                        stage4lock.SetActive(false);
                        stage5lock.SetActive(false);
                        stage6lock.SetActive(false);
                        stage7lock.SetActive(false);
                        stage8lock.SetActive(false);
                        stage9lock.SetActive(false);
                        stage10lock.SetActive(false);
                        stage11lock.SetActive(false);
                        stage12lock.SetActive(false);
                        stage13lock.SetActive(false);
                        stage14lock.SetActive(false);
                        stage15lock.SetActive(false);
                        stage16lock.SetActive(false);
                        stage17lock.SetActive(false);
                        stage18lock.SetActive(true);
                        stage19lock.SetActive(true);
                        stage20lock.SetActive(true);
                        stage21lock.SetActive(true);
                        PlayerPrefs.SetInt("stagefunction", 16);
                    }
                    break;
                // Stored levels 17, 18 and 19 hide overlays through 18, 19 and 20 respectively.
                case 17://17ステージ評価時
                    if (stagefunctionnumber == 17)
                    {
                        stage2lock.SetActive(false);
                        stage3lock.SetActive(false);
                        stage4lock.SetActive(false);
                        stage5lock.SetActive(false);
                        stage6lock.SetActive(false);
                        stage7lock.SetActive(false);
                        stage8lock.SetActive(false);
                        stage9lock.SetActive(false);
                        stage10lock.SetActive(false);
                        stage11lock.SetActive(false);
                        stage12lock.SetActive(false);
                        stage13lock.SetActive(false);
                        stage14lock.SetActive(false);
                        stage15lock.SetActive(false);
                        stage16lock.SetActive(false);
                        stage17lock.SetActive(false);
                        stage18lock.SetActive(false);
                        stage19lock.SetActive(true);
                        stage20lock.SetActive(true);
                        stage21lock.SetActive(true);
                        PlayerPrefs.SetInt("stagefunction", 17);
                    }
                    break;
                case 18://18ステージ評価時
                    if (stagefunctionnumber == 18)
                    {
                        stage2lock.SetActive(false);
                        stage3lock.SetActive(false);
                        stage4lock.SetActive(false);
                        stage5lock.SetActive(false);
                        stage6lock.SetActive(false);
                        stage7lock.SetActive(false);
                        stage8lock.SetActive(false);
                        stage9lock.SetActive(false);
                        stage10lock.SetActive(false);
                        stage11lock.SetActive(false);
                        stage12lock.SetActive(false);
                        stage13lock.SetActive(false);
                        stage14lock.SetActive(false);
                        stage15lock.SetActive(false);
                        stage16lock.SetActive(false);
                        stage17lock.SetActive(false);
                        stage18lock.SetActive(false);
                        stage19lock.SetActive(false);
                        stage20lock.SetActive(true);
                        stage21lock.SetActive(true);
                        PlayerPrefs.SetInt("stagefunction", 18);
                    }
                    break;
                case 19://19ステージ評価時
                    if (stagefunctionnumber == 19)
                    {
                        stage2lock.SetActive(false);
                        stage3lock.SetActive(false);
                        stage4lock.SetActive(false);
                        stage5lock.SetActive(false);
                        stage6lock.SetActive(false);
                        stage7lock.SetActive(false);
                        stage8lock.SetActive(false);
                        stage9lock.SetActive(false);
                        stage10lock.SetActive(false);
                        stage11lock.SetActive(false);
                        stage12lock.SetActive(false);
                        stage13lock.SetActive(false);
                        stage14lock.SetActive(false);
                        stage15lock.SetActive(false);
                        stage16lock.SetActive(false);
                        stage17lock.SetActive(false);
                        stage18lock.SetActive(false);
                        stage19lock.SetActive(false);
                        stage20lock.SetActive(false);
                        stage21lock.SetActive(true);
                        PlayerPrefs.SetInt("stagefunction", 19);
                    }
                    break;
                case 20://20ステージ評価時

                    // Stored level 20 hides all twenty overlays and writes 20 back every frame.
                    if (stagefunctionnumber == 20)
                    {
                        stage2lock.SetActive(false);
                        stage3lock.SetActive(false);
                        stage4lock.SetActive(false);
                        stage5lock.SetActive(false);
                        stage6lock.SetActive(false);
                        stage7lock.SetActive(false);
                        stage8lock.SetActive(false);
                        stage9lock.SetActive(false);
                        stage10lock.SetActive(false);
                        stage11lock.SetActive(false);
                        stage12lock.SetActive(false);
                        stage13lock.SetActive(false);
                        stage14lock.SetActive(false);
                        stage15lock.SetActive(false);
                        stage16lock.SetActive(false);
                        stage17lock.SetActive(false);
                        stage18lock.SetActive(false);
                        stage19lock.SetActive(false);
                        stage20lock.SetActive(false);
                        stage21lock.SetActive(false);
                        PlayerPrefs.SetInt("stagefunction", 20);
                    }
                    break;
                case 21://21ステージ評価時
                    if (stagefunctionnumber == 21)
                    {
                        stage2lock.SetActive(false);
                        stage3lock.SetActive(false);
                        stage4lock.SetActive(false);
                        stage5lock.SetActive(false);
                        stage6lock.SetActive(false);
                        stage7lock.SetActive(false);
                        stage8lock.SetActive(false);
                        stage9lock.SetActive(false);
                        stage10lock.SetActive(false);
                        stage11lock.SetActive(false);
                        stage12lock.SetActive(false);
                        stage13lock.SetActive(false);
                        stage14lock.SetActive(false);
                        stage15lock.SetActive(false);
                        stage16lock.SetActive(false);
                        stage17lock.SetActive(false);
                        stage18lock.SetActive(false);
                        stage19lock.SetActive(false);
                        stage20lock.SetActive(false);
                        stage21lock.SetActive(false);
                        PlayerPrefs.SetInt("stagefunction", 21);
                    }
                    if (stageNumber == 212)
                    {
                        stage2lock.SetActive(false);
                        stage3lock.SetActive(false);
                        stage4lock.SetActive(false);
                        stage5lock.SetActive(false);
                        stage6lock.SetActive(false);
                        stage7lock.SetActive(false);
                        stage8lock.SetActive(false);
                        stage9lock.SetActive(false);
                        stage10lock.SetActive(false);
                        stage11lock.SetActive(false);
                        stage12lock.SetActive(false);
                        stage13lock.SetActive(false);
                        stage14lock.SetActive(false);
                        stage15lock.SetActive(false);
                        stage16lock.SetActive(false);
                        stage17lock.SetActive(false);
                        stage18lock.SetActive(false);
                        stage19lock.SetActive(false);
                        stage20lock.SetActive(false);
                        stage21lock.SetActive(false);
                        PlayerPrefs.SetInt("stagefunction", 21);
                    }
                    if (stageNumber == 213)
                    {
                        stage2lock.SetActive(false);
                        stage3lock.SetActive(false);
                        stage4lock.SetActive(false);
                        stage5lock.SetActive(false);
                        stage6lock.SetActive(false);
                        stage7lock.SetActive(false);
                        stage8lock.SetActive(false);
                        stage9lock.SetActive(false);
                        stage10lock.SetActive(false);
                        stage11lock.SetActive(false);
                        stage12lock.SetActive(false);
                        stage13lock.SetActive(false);
                        stage14lock.SetActive(false);
                        stage15lock.SetActive(false);
                        stage16lock.SetActive(false);
                        stage17lock.SetActive(false);
                        stage18lock.SetActive(false);
                        stage19lock.SetActive(false);
                        stage20lock.SetActive(false);
                        stage21lock.SetActive(false);
                        PlayerPrefs.SetInt("stagefunction", 21);
                    }
                    if (stageNumber == 214)
                    {
                        stage2lock.SetActive(false);
                        stage3lock.SetActive(false);
                        stage4lock.SetActive(false);
                        stage5lock.SetActive(false);
                        stage6lock.SetActive(false);
                        stage7lock.SetActive(false);
                        stage8lock.SetActive(false);
                        stage9lock.SetActive(false);
                        stage10lock.SetActive(false);
                        stage11lock.SetActive(false);
                        stage12lock.SetActive(false);
                        stage13lock.SetActive(false);
                        stage14lock.SetActive(false);
                        stage15lock.SetActive(false);
                        stage16lock.SetActive(false);
                        stage17lock.SetActive(false);
                        stage18lock.SetActive(false);
                        stage19lock.SetActive(false);
                        stage20lock.SetActive(false);
                        stage21lock.SetActive(false);
                        PlayerPrefs.SetInt("stagefunction", 21);
                    }
                    break;
            }
        }
    }


    //変数の宣言
    [Header("lockstage")]
    public GameObject stage2lock;
    /// <summary>
    /// One overlay object per stage from 2 to 21, assigned in the Inspector; stage 1 has none, so
    /// this script never locks it. Every case calls SetActive on all twenty, so an unassigned field
    /// throws when its call is reached. That ends Update for the frame before the case's
    /// PlayerPrefs write, so the level is not stored on that frame.
    /// </summary>
    public GameObject stage3lock;
    public GameObject stage4lock;
    public GameObject stage5lock;
    public GameObject stage6lock;
    public GameObject stage7lock;
    public GameObject stage8lock;
    public GameObject stage9lock;
    public GameObject stage10lock;
    public GameObject stage11lock;
    public GameObject stage12lock;
    public GameObject stage13lock;
    public GameObject stage14lock;
    public GameObject stage15lock;
    public GameObject stage16lock;
    public GameObject stage17lock;
    public GameObject stage18lock;
    public GameObject stage19lock;
    public GameObject stage20lock;
    /// <summary>
    /// Overlay for the last stage; among levels 1 to 20, only the level-20 pattern hides it.
    /// </summary>
    public GameObject stage21lock;
}
