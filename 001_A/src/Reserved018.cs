/*
 * Sealed class, so its protected internal static self-typed field acts as internal.
 */
namespace A
{
	internal sealed class Reserved018
	{
		protected internal static Reserved018 Instance;
	}
}
