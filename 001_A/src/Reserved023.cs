/*
 * Sealed class, so its protected internal static self-typed field acts as internal.
 */
namespace A
{
	internal sealed class Reserved023
	{
		protected internal static Reserved023 Instance;
	}
}
