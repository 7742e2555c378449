/*
 * Loads the scene named "loader 3" once a collider tagged Player enters.
 */
using UnityEngine;

public class LoaderTrigger : MonoBehaviour {



public void OnTriggerEnter (Collider player) {
 if(player.tag == "Player") {
 	        Application.LoadLevel("loader 3");
 	        
 }
}
}
