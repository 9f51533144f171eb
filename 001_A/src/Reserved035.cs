/*
 * Holds one protected internal static field of its own type, initially null.
 */
namespace A
{
	internal sealed class Reserved035
	{
		protected internal static Reserved035 Instance;
	}
}
