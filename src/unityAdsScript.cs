/*
 * Runs rewarded video ads in three zones: a general one, a magnet one and a life one. Awake finds
 * the two manager objects and starts the ads service. The readiness checks report to the UI or
 * play manager through SendMessage. Each show method plays only a ready zone and gives a callback.
 * On a finished view, that callback sends the reward message.
 */
using UnityEngine;
using UnityEngine.Advertisements;


public class unityAdsScript : MonoBehaviour {
	public GameObject uiMgr;
	public GameObject playMgr;
	
	/// <summary>
	/// Find returns null when no object has that name, and later SendMessage calls on these fields
	/// would then throw.
	/// </summary>
	void Awake(){
		uiMgr = GameObject.Find ("uiManager");
		playMgr = GameObject.Find ("playManager");
		if(Advertisement.isSupported){
			Advertisement.Initialize ("YOUR_UNITY_ADS_GAME_ID");
		}else{
			Debug.Log ("Platform not supported");
		}
	}
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	void adIsReady ()
	{
		if(Advertisement.IsReady("rewardedVideoZone")){
			Debug.Log("광고 준비됨.");
			uiMgr.SendMessage ("activeAdBtn",true);
		}else{
			Debug.Log("광고 준비되지 않음.");
			uiMgr.SendMessage ("activeAdBtn",false);
		}
	}
	
	void magnetAdIsReady ()
	{
		if(Advertisement.IsReady("magnetRewardedVideoZone")){
			Debug.Log("자석 광고 준비됨.");
			uiMgr.SendMessage ("activeMagnetAdBtn",true);
		}else{
			Debug.Log("자석 광고 준비되지 않음.");
			uiMgr.SendMessage ("activeMagnetAdBtn",false);
		}
	}
	
	void lifeAdIsReady(){
		if(Advertisement.IsReady("lifeRewardedVideoZone")){
			Debug.Log("이어하기 광고 준비됨.");
			playMgr.SendMessage("lifeAdIsReady",true);
		}else{
			Debug.Log("이어하기 광고 준비되지 않음.");
			playMgr.SendMessage("lifeAdIsReady",false);
		}
	}

	/// <summary>
	/// Only Finished grants coins. Skipped or failed results are just logged.
	/// </summary>
	void adCallback (ShowResult result){
		Debug.Log (result);
		if(result == ShowResult.Finished){
			gameObject.SendMessage("rewardCoin");
		}
	}

	void showAd ()
	{
		if(Advertisement.IsReady("rewardedVideoZone")){
			ShowOptions options = new ShowOptions();
			options.resultCallback = adCallback;
			// The button is turned off before the ad plays and comes back only when adIsReady runs
			// again.
			uiMgr.SendMessage ("activeAdBtn",false);
			Advertisement.Show("rewardedVideoZone",options);
		}
	}
	void magnetAdCallback (ShowResult result){
		Debug.Log (result);
		if(result == ShowResult.Finished){
			gameObject.SendMessage("rewardMagnet");
		}
	}
	
	void showMagnetAd ()
	{
		if(Advertisement.IsReady("magnetRewardedVideoZone")){
			ShowOptions options = new ShowOptions();
			options.resultCallback = magnetAdCallback;
			uiMgr.SendMessage ("activeMagnetAdBtn",false);
			Advertisement.Show("magnetRewardedVideoZone",options);
		}
	}
	
	void lifeAdCallback (ShowResult result){
		Debug.Log (result);
		if(result == ShowResult.Finished){
			playMgr.SendMessage("lifeAdWatched",1);
		}
	}
	
	/// <summary>
	/// Unlike the other two, this touches no button. Its reward goes to the play manager as the
	/// value 1.
	/// </summary>
	void showLifeAd(){
		if(Advertisement.IsReady("lifeRewardedVideoZone")){
			ShowOptions options = new ShowOptions();
			options.resultCallback = lifeAdCallback;
			Advertisement.Show("lifeRewardedVideoZone",options);
		}
	}
}
