/*
 * Holds one protected internal static field of its own type, initially null.
 */
namespace A
{
	internal sealed class Reserved030
	{
		protected internal static Reserved030 Instance;
	}
}
