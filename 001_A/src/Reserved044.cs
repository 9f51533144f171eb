/*
 * Holds one protected internal static field of its own type, initially null.
 */
namespace A
{
	internal sealed class Reserved044
	{
		protected internal static Reserved044 Instance;
	}
}
