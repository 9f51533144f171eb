/*
 * Sealed class with an internal static self-typed field, null until assigned.
 */
namespace A
{
	internal sealed class Reserved261
	{
		internal static Reserved261 Instance;
	}
}
