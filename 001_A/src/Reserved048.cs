/*
 * Holds one protected internal static field of its own type, initially null.
 */
namespace A
{
	internal sealed class Reserved048
	{
		protected internal static Reserved048 Instance;
	}
}
