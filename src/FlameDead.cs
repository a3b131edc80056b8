/*
 * Schedules this object's removal destroytime seconds after its first Update.
 */
using UnityEngine;

public class FlameDead : MonoBehaviour {

public int destroytime=3;
    void Update () {
          
       
        Destroy(gameObject,destroytime);
        }
}
