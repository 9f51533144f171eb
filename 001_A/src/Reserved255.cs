/*
 * Sealed class with a protected internal static self-typed field, null until assigned.
 */
namespace A
{
	internal sealed class Reserved255
	{
		protected internal static Reserved255 Instance;
	}
}
