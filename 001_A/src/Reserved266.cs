/*
 * Holds one protected internal static field of its own type, initially null.
 */
namespace A
{
	internal sealed class Reserved266
	{
		protected internal static Reserved266 Instance;
	}
}
