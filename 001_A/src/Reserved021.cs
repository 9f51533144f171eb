/*
 * Holds one protected internal static field of its own type, initially null.
 */
namespace A
{
	internal sealed class Reserved021
	{
		protected internal static Reserved021 Instance;
	}
}
