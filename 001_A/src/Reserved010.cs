/*
 * Holds one protected internal static field of its own type, initially null.
 */
namespace A
{
	internal sealed class Reserved010
	{
		protected internal static Reserved010 Instance;
	}
}
