/*
 * Sealed class with a protected internal static self-typed field, null until assigned.
 */
namespace A
{
	internal sealed class Reserved086
	{
		protected internal static Reserved086 Instance;
	}
}
