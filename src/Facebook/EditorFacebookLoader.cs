/*
 * Empty subclass; all of its behaviour comes from its base loader class.
 */
namespace Facebook
{
	public class EditorFacebookLoader : FB.CompiledFacebookLoader
	{
	}
}
