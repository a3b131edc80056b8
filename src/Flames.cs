/*
 * While the left mouse button is held, every listed flame emitter emits and the flame clip plays;
 * otherwise emission and audio stop.
 */
using UnityEngine;

public class flames : MonoBehaviour {

	public AudioClip flamesound;
	public ParticleEmitter[] flameEmitters;
	int PlaySound;
	int StopSound;

  void Update () {

            if(Input.GetKey("mouse 0")){

                // PlaySound stays 1 while the button is held, so Play starts once per press
                // instead of restarting every frame.
                if (PlaySound==0){
					                     StopSound = 0;
						                  PlaySound += 1;
                                audio.Play();}
				    
                    for(int i = 0; i < flameEmitters.Length; ++i) flameEmitters[i].emit = true; }
					
                else{    
                         
						  if(StopSound==0){
					                           PlaySound = 0;
						                       StopSound += 1;
                                               audio.Stop();}
						  audio.Stop();
						  for(int i = 0; i < flameEmitters.Length; ++i) flameEmitters[i].emit = false;}
			   }
		
void  Start (){
	// Start sets the clip that Play uses.
	audio.clip = flamesound;
}
}
