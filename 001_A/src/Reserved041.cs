/*
 * Holds one protected internal static field of its own type, initially null.
 */
namespace A
{
	internal sealed class Reserved041
	{
		protected internal static Reserved041 Instance;
	}
}
