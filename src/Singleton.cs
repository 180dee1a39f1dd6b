using UnityEngine;

/// <summary>
/// One component of type T for the whole game: the one in the scene, or a new one on its own object.
/// </summary>
public class Singleton<T> : MonoBehaviour where T : MonoBehaviour
{
	private static T s_oInstance;

	public static T instance
	{
		get
		{
			if (s_oInstance == null)
			{
				s_oInstance = (T)FindObjectOfType(typeof(T));
				if (s_oInstance == null)
					s_oInstance = new GameObject(typeof(T).Name).AddComponent<T>();
			}
			return s_oInstance;
		}
	}
}
