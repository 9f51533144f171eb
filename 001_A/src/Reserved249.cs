/*
 * Holds one internal static field of its own sealed type, initially null.
 */
namespace A
{
	internal sealed class Reserved249
	{
		internal static Reserved249 Instance;
	}
}
