/*
 * Sealed class with a protected internal static self-typed field, null until assigned.
 */
namespace A
{
	internal sealed class Reserved075
	{
		protected internal static Reserved075 Instance;
	}
}
