// Stand-in for the Facebook SDK's loader base: the platform loaders derive from it and call nothing
// on it. Not the SDK's code.
public class FB
{
	public class CompiledFacebookLoader : UnityEngine.MonoBehaviour
	{
	}
}
