/*
 * Holds one protected internal static field of its own type, initially null.
 */
namespace A
{
	internal sealed class Reserved073
	{
		protected internal static Reserved073 Instance;
	}
}
