/*
 * Sealed class with a protected internal static self-typed field, null until assigned.
 */
namespace A
{
	internal sealed class Reserved055
	{
		protected internal static Reserved055 Instance;
	}
}
