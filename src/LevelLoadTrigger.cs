/*
 * Loads the scene named in levelToLoad when any collider enters this trigger.
 */
using UnityEngine;

public class LevelLoadTrigger : MonoBehaviour
{
     
     public string levelToLoad;
 
     public void OnTriggerEnter (Collider hit)
     {
         Application.LoadLevel (levelToLoad);
     }
}
