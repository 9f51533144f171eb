/*
 * Holds one internal static field of its own sealed type, initially null.
 */
namespace A
{
	internal sealed class Reserved084
	{
		internal static Reserved084 Instance;
	}
}
