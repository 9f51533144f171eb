/*
 * Sealed class with a protected internal static self-typed field, null until assigned.
 */
namespace A
{
	internal sealed class Reserved079
	{
		protected internal static Reserved079 Instance;
	}
}
