using UnityEngine;

public class destroyAI3 : AS_BulletHiter {
	
	override public void OnHit(RaycastHit hit, AS_Bullet bullet){
		// One hit takes shoot1 from 1 to 2, which starts the wandering wolf's death.
		gameObject.GetComponent<WolfAI3>().shoot1+=1;
		if(RootObject.GetComponent<Status>()){
			RootObject.GetComponent<Status>().ApplyDamage(bullet.Damage, bullet.transform.forward*(float)bullet.HitForce, Random.Range(0, 2));
		}
		AddAudio(hit.point);
		base.OnHit(hit, bullet);
	}
}
