/*
 * Holds one protected internal static field of its own type, initially null.
 */
namespace A
{
	internal sealed class Reserved244
	{
		protected internal static Reserved244 Instance;
	}
}
