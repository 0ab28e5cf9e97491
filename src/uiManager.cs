/*
 * Message handlers that show or hide adBtn and magnetAdBtn by their flag.
 */
using UnityEngine;

public class uiManager : MonoBehaviour {
	public GameObject adBtn;
	public GameObject magnetAdBtn;

	void activeAdBtn (bool active){
		adBtn.SetActive (active);
	}

	void activeMagnetAdBtn (bool active){
		magnetAdBtn.SetActive (active);
	}
}
