/*
 * Holds one protected internal static field of its own type, initially null.
 */
namespace A
{
	internal sealed class Reserved078
	{
		protected internal static Reserved078 Instance;
	}
}
