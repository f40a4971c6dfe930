using UnityEngine;

public class WolfDeathOnHit2 : AS_BulletHiter {
	
	override public void OnHit(RaycastHit hit, AS_Bullet bullet){
		// Three hits take firstshoot from 1 to 4, which starts the wolf's death.
		gameObject.GetComponent<wolfAI4>().firstshoot+=1;
		if(RootObject.GetComponent<Status>()){
			RootObject.GetComponent<Status>().ApplyDamage(bullet.Damage, bullet.transform.forward*(float)bullet.HitForce, Random.Range(0, 2));
		}
		AddAudio(hit.point);
		base.OnHit(hit, bullet);
	}
}
