/*
 * Sealed class with a protected internal static self-typed field, null until assigned.
 */
namespace A
{
	internal sealed class Reserved038
	{
		protected internal static Reserved038 Instance;
	}
}
