/*
 * Holds one protected internal static field of its own type, initially null.
 */
namespace A
{
	internal sealed class Reserved014
	{
		protected internal static Reserved014 Instance;
	}
}
