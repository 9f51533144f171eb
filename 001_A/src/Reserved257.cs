/*
 * Holds one protected internal static field of its own type, initially null.
 */
namespace A
{
	internal sealed class Reserved257
	{
		protected internal static Reserved257 Instance;
	}
}
