/*
 * Sealed class with an internal static self-typed field, null until assigned.
 */
namespace A
{
	internal sealed class Reserved017
	{
		internal static Reserved017 Instance;
	}
}
