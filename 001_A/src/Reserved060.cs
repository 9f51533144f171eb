/*
 * Holds one protected internal static field of its own type, initially null.
 */
namespace A
{
	internal sealed class Reserved060
	{
		protected internal static Reserved060 Instance;
	}
}
