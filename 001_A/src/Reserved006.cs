/*
 * Holds one protected internal static field of its own type, initially null.
 */
namespace A
{
	internal sealed class Reserved006
	{
		protected internal static Reserved006 Instance;
	}
}
