/*
 * Sealed class with a protected internal static self-typed field, null until assigned.
 */
namespace A
{
	internal sealed class Reserved046
	{
		protected internal static Reserved046 Instance;
	}
}
