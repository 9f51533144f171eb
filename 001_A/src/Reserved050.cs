/*
 * Sealed class, so its protected internal static self-typed field acts as internal.
 */
namespace A
{
	internal sealed class Reserved050
	{
		protected internal static Reserved050 Instance;
	}
}
