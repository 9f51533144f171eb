/*
 * Holds one protected internal static field of its own type, initially null.
 */
namespace A
{
	internal sealed class Reserved068
	{
		protected internal static Reserved068 Instance;
	}
}
