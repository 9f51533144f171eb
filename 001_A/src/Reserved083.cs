/*
 * Holds one protected internal static field of its own type, initially null.
 */
namespace A
{
	internal sealed class Reserved083
	{
		protected internal static Reserved083 Instance;
	}
}
