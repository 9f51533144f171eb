/*
 * Sealed class with a protected internal static self-typed field, null until assigned.
 */
namespace A
{
	internal sealed class Reserved061
	{
		protected internal static Reserved061 Instance;
	}
}
