/*
 * Holds one internal static field of its own sealed type, initially null.
 */
namespace A
{
	internal sealed class Reserved019
	{
		internal static Reserved019 Instance;
	}
}
