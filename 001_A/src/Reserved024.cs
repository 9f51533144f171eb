/*
 * Sealed class with an internal static self-typed field, null until assigned.
 */
namespace A
{
	internal sealed class Reserved024
	{
		internal static Reserved024 Instance;
	}
}
