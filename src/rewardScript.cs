/*
 * Message handlers that add coinReward coins or one magnet per call.
 */
using UnityEngine;

public class rewardScript : MonoBehaviour {
	public int coinReward = 100;
	public int coin;
	public int magnet;

	void rewardCoin (){
		coin += coinReward;
	}

	void rewardMagnet (){
		magnet++;
	}
}
