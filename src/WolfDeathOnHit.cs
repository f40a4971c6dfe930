using UnityEngine;

public class WolfDeathOnHit : PreyDeathOnHit {
	
	protected override void Shot(){
		// Three hits take firstshoot from 1 to 4, which starts the death.
		gameObject.GetComponent<wolfAI>().firstshoot+=1;
	}
}
