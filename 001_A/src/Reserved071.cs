/*
 * Holds one internal static field of its own sealed type, initially null.
 */
namespace A
{
	internal sealed class Reserved071
	{
		internal static Reserved071 Instance;
	}
}
