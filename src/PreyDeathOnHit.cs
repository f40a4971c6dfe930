using UnityEngine;

/// <summary>
/// Bullet hit handler of the stags and pack wolves, in the form of BearDeathOnHit: each hit moves
/// the prey's AI on one state (Shot), damages the RootObject's Status and plays the hit sound.
/// </summary>
public abstract class PreyDeathOnHit : AS_BulletHiter {
	
	protected abstract void Shot();
	
	override public void OnHit(RaycastHit hit, AS_Bullet bullet){
		Shot();
		if(RootObject.GetComponent<Status>()){
			RootObject.GetComponent<Status>().ApplyDamage(bullet.Damage, bullet.transform.forward*(float)bullet.HitForce, Random.Range(0, 2));
		}
		AddAudio(hit.point);
		base.OnHit(hit, bullet);
	}
}
