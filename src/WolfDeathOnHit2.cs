using UnityEngine;

public class WolfDeathOnHit2 : PreyDeathOnHit {
	
	protected override void Shot(){
		// Three hits take firstshoot from 1 to 4, which starts the death.
		gameObject.GetComponent<wolfAI4>().firstshoot+=1;
	}
}
