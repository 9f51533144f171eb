/*
 * Holds one protected internal static field of its own type, initially null.
 */
namespace A
{
	internal sealed class Reserved254
	{
		protected internal static Reserved254 Instance;
	}
}
