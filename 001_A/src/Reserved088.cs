/*
 * Holds one internal static field of its own sealed type, initially null.
 */
namespace A
{
	internal sealed class Reserved088
	{
		internal static Reserved088 Instance;
	}
}
