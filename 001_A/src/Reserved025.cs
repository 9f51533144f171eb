/*
 * Holds one protected internal static field of its own type, initially null.
 */
namespace A
{
	internal sealed class Reserved025
	{
		protected internal static Reserved025 Instance;
	}
}
