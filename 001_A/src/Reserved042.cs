/*
 * Sealed class with a protected internal static self-typed field, null until assigned.
 */
namespace A
{
	internal sealed class Reserved042
	{
		protected internal static Reserved042 Instance;
	}
}
