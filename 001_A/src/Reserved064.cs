/*
 * Holds one internal static field of its own sealed type, initially null.
 */
namespace A
{
	internal sealed class Reserved064
	{
		internal static Reserved064 Instance;
	}
}
