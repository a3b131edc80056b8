using UnityEngine;

/// <summary>
/// Spawns one explosion and one replacement object on the first particle hit, then destroys itself
/// after destroytime seconds.
/// </summary>
public class Damage : MonoBehaviour {

public Rigidbody explosion;    
public int destroytime=3;
int count;
public GameObject ReplaceDead;
        void OnParticleCollision(){
             
            // count gates spawning so repeated particle hits never spawn more than once.
            if (count==0){

                 count+=1;
            Rigidbody clone;
            clone = (Rigidbody)Instantiate(explosion, transform.position, transform.rotation);
            //for replacing objects that have been hit and need re-setting with new materials and components
            Instantiate(ReplaceDead, transform.position, transform.rotation);
            Physics.IgnoreCollision(clone.collider, transform.root.collider);

      }
               // Runs on every hit, so each later hit schedules another Destroy.
               Destroy(gameObject,destroytime); 
        }
}
