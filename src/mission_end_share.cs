/*
 * Shares a screenshot of the mission-end screen, pays a share reward and updates the reward label.
 * Start shows the share button or the offline button, depending on Stuff.show_share_button. Update
 * steps through capture, a wait for the file, and a finish step that posts the file through
 * ShareScreenshot. That finish step also calls EarnforShare and rewrites reward_money.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class mission_end_share : MonoBehaviour
{
    public string screenshotFilename = "someScreenshot.png";
    /// <summary>
    /// Step 0 is idle, 1 captures, 2 waits for the file, and 3 finishes and resets to 0.
    /// </summary>
    public int screenshot_steps;
    public int memory_money;
    public GameObject share_button;
    public GameObject offline_button;
    public GameObject next_button;
    public UILabel reward_money;
    public int new_money;

    public void Start() {
        CheckShareButton();
    }

    public void CheckShareButton(){
        if(!Stuff.show_share_button){
            share_button.SetActiveRecursively(false);
            offline_button.SetActiveRecursively(true);
        }else if(Stuff.show_share_button){
            share_button.SetActiveRecursively(true);
            offline_button.SetActiveRecursively(false);
        }
    }

    public void Update() {
        // The request flag is cleared only while idle, so one request starts one cycle.
        if(Stuff.share_screenshot_missionend && screenshot_steps == 0){
            Stuff.share_screenshot_missionend = false;
            screenshot_steps = 1;
        }
        if(screenshot_steps == 1){
            share_button.SetActiveRecursively(false);
            next_button.SetActiveRecursively(false);
            Application.CaptureScreenshot(screenshotFilename);
            screenshot_steps = 2;
        }
        // Within one frame, steps can run 2, 3, 0 once the file exists; the coroutine finishes on
        // its own timer.
        if(screenshot_steps == 2 && EasySave.fileExists(screenshotFilename)){
            StartCoroutine(ShareScreenshot());
            screenshot_steps = 3;
        }
        if(screenshot_steps == 3){
            next_button.SetActiveRecursively(true);
            EarnforShare();
            // With level_money_earned 200 and cash_reward 500, a completed mission shows 1000 +
            // 200 + 500 + 30 = 1730, and a failed one shows 1230. If both flags are true, the
            // failed branch applies; if neither is, the label stays as it is.
            if(Stuff.mission_complete && !Stuff.mission_failed){
                new_money = 1000 + (Stuff.level_money_earned + Stuff.cash_reward + 30);
                reward_money.text = string.Empty + new_money;
            }else if(Stuff.mission_failed){
                new_money = 1000 + ( Stuff.level_money_earned + 30);
                reward_money.text = string.Empty + new_money;
            }
            screenshot_steps = 0;
        }
    }

    public IEnumerator ShareScreenshot() {
        // The coroutine waits 0.4 s before reading the capture and 0.8 s after posting before
        // deleting it.
        yield return new WaitForSeconds(0.4f);
        string path = Application.persistentDataPath + "/" + screenshotFilename;
        byte[] imageBytes = System.IO.File.ReadAllBytes(path);
        Facebook.instance.postImage(imageBytes, "Screenshot from Enemy Strike", new System.Action<string, object>(ImagePosted));
        yield return new WaitForSeconds(0.8f);
        EasySave.deleteFile(screenshotFilename);
    }

    public void ImagePosted(string error, object result) {
        if(error != null){
            Debug.LogError(error);
        }else{
            Prime31.Utils.logObject(result);
        }
    }

    public void EarnforShare(){
        if(Stuff.show_share_button){
            memory_money = Stuff.mg_bin_array[4];
            // This uses integer division; for example, bin[5] = 16337 gives (16337 - 15987) / 7 +
            // 1000 = 1050, so bin[4] = (1050 + 1283) * 9 = 20997, while bin[5] is rebuilt from the
            // old bin[4].
            Stuff.mg_player_array[10] = (Stuff.mg_bin_array[5] - 15987) / 7 + 1000;
            Stuff.mg_bin_array[4] = (((Stuff.mg_bin_array[5] - 15987) / 7 + 1000) + 1283) * 9;
            Stuff.mg_bin_array[5] = ((memory_money / 9) - 1283 + 1000) * 7 + 15987;
        }
    }
}
