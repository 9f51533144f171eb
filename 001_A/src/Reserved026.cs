/*
 * Holds one internal static field of its own sealed type, initially null.
 */
namespace A
{
	internal sealed class Reserved026
	{
		internal static Reserved026 Instance;
	}
}
