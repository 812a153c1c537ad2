/*
 * Despawning only deactivates the transform's object and destroys nothing.
 */
using UnityEngine;

namespace Rooster
{
	public class PoolUtils {
		public static void Despawn(Transform trans)
		{
			trans.gameObject.SetActive(false);
		}
	}
}
