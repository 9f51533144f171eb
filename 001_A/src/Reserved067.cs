/*
 * Sealed class with an internal static self-typed field, null until assigned.
 */
namespace A
{
	internal sealed class Reserved067
	{
		internal static Reserved067 Instance;
	}
}
