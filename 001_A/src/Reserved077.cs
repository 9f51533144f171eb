/*
 * Holds one internal static field of its own sealed type, initially null.
 */
namespace A
{
	internal sealed class Reserved077
	{
		internal static Reserved077 Instance;
	}
}
