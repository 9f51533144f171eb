/*
 * Sealed class with a protected internal static self-typed field, null until assigned.
 */
namespace A
{
	internal sealed class Reserved251
	{
		protected internal static Reserved251 Instance;
	}
}
