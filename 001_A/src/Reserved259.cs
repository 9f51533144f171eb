/*
 * Holds one internal static field of its own sealed type, initially null.
 */
namespace A
{
	internal sealed class Reserved259
	{
		internal static Reserved259 Instance;
	}
}
