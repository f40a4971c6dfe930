/*
 * Each bullet hit increments this object's wolfAI5 shoot counter, damages the root Status if
 * present, and plays hit audio.
 */
using UnityEngine;

public class destroyAI2 : AS_BulletHiter {
	
	override public void OnHit(RaycastHit hit, AS_Bullet bullet){
		gameObject.GetComponent<wolfAI5>().shoot+=1;
		if(RootObject.GetComponent<Status>()){
			RootObject.GetComponent<Status>().ApplyDamage(bullet.Damage, bullet.transform.forward*(float)bullet.HitForce, Random.Range(0, 2));
		}
		AddAudio(hit.point);
		base.OnHit(hit, bullet);
	}
}
