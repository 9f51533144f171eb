/*
 * Holds one protected internal static field of its own type, initially null.
 */
namespace A
{
	internal sealed class Reserved057
	{
		protected internal static Reserved057 Instance;
	}
}
