/*
 * Shares a screenshot of the achievement screen and applies a share reward. Start shows either the
 * share button or the offline button, depending on Stuff.show_share_button. Update runs a step
 * counter: a request flag in Stuff starts a capture, and the counter then waits for the file. Once
 * the file exists, ShareScreenshot posts it and EarnforShare rewrites the Stuff array entries.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class achievement_share : MonoBehaviour
{
    public string screenshotFilename = "someScreenshot.png";
    /// <summary>
    /// Step 0 is idle, 1 captures, 2 waits for the file to exist, and 3 re-enables Next, rewards
    /// the share and returns to 0.
    /// </summary>
    public int screenshot_steps;
    public int memory;
    public GameObject share_button;
    public GameObject offline_button;
    public GameObject next_button;

    public void Start() {
        CheckShareButton();
    }

    public void CheckShareButton(){
        // Exactly one of the share and offline buttons ends up active.
        if(!Stuff.show_share_button){
            share_button.SetActiveRecursively(false);
            offline_button.SetActiveRecursively(true);
        }else if(Stuff.show_share_button){
            share_button.SetActiveRecursively(true);
            offline_button.SetActiveRecursively(false);
        }
    }

    public void Update() {
        // A request is only taken while idle; if one is raised mid-cycle, the flag stays set and
        // starts a new cycle once steps return to 0.
        if(Stuff.share_screenshot_achievement && screenshot_steps == 0){
            Stuff.share_screenshot_achievement = false;
            screenshot_steps = 1;
        }
        if(screenshot_steps == 1){
            share_button.SetActiveRecursively(false);
            next_button.SetActiveRecursively(false);
            Application.CaptureScreenshot(screenshotFilename);
            screenshot_steps = 2;
        }
        // The checks run in order within one call, so once the file exists the steps go 2, 3, 0 in
        // the same frame, while the coroutine runs on by itself.
        if(screenshot_steps == 2 && EasySave.fileExists(screenshotFilename)){
            StartCoroutine(ShareScreenshot());
            screenshot_steps = 3;
        }
        if(screenshot_steps == 3){
            next_button.SetActiveRecursively(true);
            EarnforShare();
            screenshot_steps = 0;
        }
    }

    public IEnumerator ShareScreenshot() {
        // The coroutine waits 0.4 s before reading the file and 0.8 s after posting before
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
            memory = Stuff.mg_bin_array[7];
            // This uses integer division; for example, bin[10] = 2828 gives (2828 - 2763) / 13 + 3
            // = 8, and then bin[7] = (8 + 1457) * 6 = 8790, while bin[10] is rebuilt from the old
            // bin[7].
            Stuff.mg_player_array[11] = (Stuff.mg_bin_array[10] - 2763) / 13 + 3;
            Stuff.mg_bin_array[7] = (((Stuff.mg_bin_array[10] - 2763) / 13 + 3) + 1457) * 6;
            Stuff.mg_bin_array[10] = ((memory / 6) - 1457 + 3) * 13 + 2763;
        }
    }
}
