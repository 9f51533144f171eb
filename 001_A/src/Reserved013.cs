/*
 * Holds one internal static field of its own sealed type, initially null.
 */
namespace A
{
	internal sealed class Reserved013
	{
		internal static Reserved013 Instance;
	}
}
