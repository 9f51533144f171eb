/*
 * Sealed class with an internal static self-typed field, null until assigned.
 */
namespace A
{
	internal sealed class Reserved074
	{
		internal static Reserved074 Instance;
	}
}
