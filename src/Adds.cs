/*
 * Connects the game to the ad service: Start initializes it with gameId, and Premium shows a
 * rewarded video whose callback starts BeforeSearching on the PremiumSearch object only when the
 * result is Finished, so that object must carry a PremiumSearch script.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class Adds : MonoBehaviour
{
    public GameObject PremiumSearch;
    public string gameId;

    void Start()
    {
        Advertisement.Initialize(this.gameId);
    }

    public void Load()
    {
        Advertisement.Load("video");
    }

    public void Show()
    {
        if (Advertisement.IsReady("video"))
        {
            Advertisement.Show("video");
        }
    }

    public void Premium()
    {
        ShowOptions options = new ShowOptions();
        options.resultCallback = this.PremiumResult;
        Advertisement.Show("rewardedVideo", options);
    }

    void PremiumResult(ShowResult result)
    {
        if (result == ShowResult.Finished)
        {
            this.PremiumSearch.GetComponent<PremiumSearch>().BeforeSearching();
        }
    }
}
