/*
 * Holds one internal static field of its own sealed type, initially null.
 */
namespace A
{
	internal sealed class Reserved045
	{
		internal static Reserved045 Instance;
	}
}
