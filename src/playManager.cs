/*
 * Private handlers, reachable only by SendMessage, toggle the life-ad button and add lives.
 */
using UnityEngine;

public class playManager : MonoBehaviour {
	public GameObject lifeAdBtn;
	public int life;

	void lifeAdIsReady (bool ready){
		lifeAdBtn.SetActive (ready);
	}

	void lifeAdWatched (int count){
		life += count;
	}
}
