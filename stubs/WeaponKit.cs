// Stand-in for the weapon kit the game builds on (not the kit): the bullet, the hit receiver and
// the health status, with only the members the scripts call. A kit bullet calls OnHit of the hit
// object's AS_BulletHiter; here the host or a test makes that call.
using UnityEngine;

public class AS_Bullet : MonoBehaviour
{
	public int Damage = 20;
	public int HitForce = 100;
}

public class AS_BulletHiter : MonoBehaviour
{
	public GameObject RootObject;
	public int soundsPlayed;

	public virtual void OnHit(RaycastHit hit, AS_Bullet bullet) { }

	// Plays the hit sound at the point; here it only counts it.
	public void AddAudio(Vector3 point) { soundsPlayed++; }
}

public class Status : MonoBehaviour
{
	public float health = 100;

	public void ApplyDamage(int damage, Vector3 velocity, int suffix) { health -= damage; }
}
