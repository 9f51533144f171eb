/*
 * Sealed class with a protected internal static self-typed field, null until assigned.
 */
namespace A
{
	internal sealed class Reserved267
	{
		protected internal static Reserved267 Instance;
	}
}
