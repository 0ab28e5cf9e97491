// The host's part: builds the scene that unityAdsScript looks for, then sends the ads object each message in args.
using UnityEngine;
using UnityEngine.Advertisements;

// Any "unsupported" argument turns ad support off for the whole run, and the loop below skips that
// word.
Advertisement.isSupported = System.Array.IndexOf (args, "unsupported") < 0;
uiManager ui = new GameObject ("uiManager").AddComponent<uiManager> ();
ui.adBtn = new GameObject ("adBtn");
ui.magnetAdBtn = new GameObject ("magnetAdBtn");
playManager play = new GameObject ("playManager").AddComponent<playManager> ();
play.lifeAdBtn = new GameObject ("lifeAdBtn");
GameObject ads = new GameObject ("ads");
// The stub's AddComponent runs Awake at once, so the support flag and the named objects above have
// to exist before this line.
ads.AddComponent<unityAdsScript> ();
rewardScript reward = ads.AddComponent<rewardScript> ();
foreach(string arg in args){
	if(System.Enum.TryParse (arg, out ShowResult result)){
		Advertisement.showResult = result;
	}else if(arg != "unsupported"){
		ads.SendMessage (arg);
	}
}
Debug.Log ("coin " + reward.coin + ", magnet " + reward.magnet + ", life " + play.life + ", adBtn " + ui.adBtn.activeSelf + ", magnetAdBtn " + ui.magnetAdBtn.activeSelf + ", lifeAdBtn " + play.lifeAdBtn.activeSelf);
