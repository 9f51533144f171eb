/*
 * Holds one internal static field of its own sealed type, initially null.
 */
namespace A
{
	internal sealed class Reserved036
	{
		internal static Reserved036 Instance;
	}
}
