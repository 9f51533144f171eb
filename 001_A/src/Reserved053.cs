/*
 * Holds one internal static field of its own sealed type, initially null.
 */
namespace A
{
	internal sealed class Reserved053
	{
		internal static Reserved053 Instance;
	}
}
