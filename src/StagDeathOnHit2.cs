using UnityEngine;

public class StagDeathOnHit2 : PreyDeathOnHit {
	
	protected override void Shot(){
		// Three hits take firstshoot from 1 to 4, which starts the death.
		gameObject.GetComponent<stagAI2>().firstshoot+=1;
	}
}
