/*
 * Awake publishes each component as Instance, so the latest overwrites earlier ones.
 */
using UnityEngine;

namespace Rooster
{
	public class SingletonGame<T> : MonoBehaviour where T : MonoBehaviour {
		public static T Instance;

		protected void Awake()
		{
			Instance = this as T;
		}
	}
}
