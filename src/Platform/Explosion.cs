/*
 * Each time a pooled explosion is enabled, it plays its animation and then despawns itself after
 * timeDestroy seconds. Disabling it stops that pending despawn.
 */
using UnityEngine;
using System.Collections;
using Rooster;

namespace Platform
{
	public class Explosion : MonoBehaviour {
		public float timeDestroy;
		
		private Transform trans;
		
		private tk2dSpriteAnimator anim;



		private void Awake()
		{
			anim = GetComponent<tk2dSpriteAnimator>();
			trans = transform;	
		}


		private void OnEnable()
		{
			StartCoroutine("DestroyExplosion");
		}
		
		private void OnDisable()
		{
			StopAllCoroutines();
		}

		IEnumerator DestroyExplosion()
		{
			anim.Play();
			// WaitForSeconds uses scaled time, so this wait stalls while Time.timeScale is 0.
			yield return new WaitForSeconds(timeDestroy);
			PoolUtils.Despawn(trans);
		}
	}
}
