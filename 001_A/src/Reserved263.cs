/*
 * Holds one protected internal static field of its own type, initially null.
 */
namespace A
{
	internal sealed class Reserved263
	{
		protected internal static Reserved263 Instance;
	}
}
