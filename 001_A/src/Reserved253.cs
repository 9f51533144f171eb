/*
 * Sealed class with an internal static self-typed field, null until assigned.
 */
namespace A
{
	internal sealed class Reserved253
	{
		internal static Reserved253 Instance;
	}
}
