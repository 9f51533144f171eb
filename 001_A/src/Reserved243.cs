/*
 * Sealed class with an internal static self-typed field, null until assigned.
 */
namespace A
{
	internal sealed class Reserved243
	{
		internal static Reserved243 Instance;
	}
}
