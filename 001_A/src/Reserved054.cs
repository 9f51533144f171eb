/*
 * Holds one protected internal static field of its own type, initially null.
 */
namespace A
{
	internal sealed class Reserved054
	{
		protected internal static Reserved054 Instance;
	}
}
