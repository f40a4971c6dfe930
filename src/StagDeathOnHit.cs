using UnityEngine;

public class StagDeathOnHit : PreyDeathOnHit {
	
	protected override void Shot(){
		// Three hits take firstshoot from 1 to 4, which starts the death.
		gameObject.GetComponent<stagAI>().firstshoot+=1;
	}
}
