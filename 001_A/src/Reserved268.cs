/*
 * Holds one internal static field of its own sealed type, initially null.
 */
namespace A
{
	internal sealed class Reserved268
	{
		internal static Reserved268 Instance;
	}
}
