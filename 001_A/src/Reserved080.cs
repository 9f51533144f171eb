/*
 * Sealed class, so its protected internal static self-typed field acts as internal.
 */
namespace A
{
	internal sealed class Reserved080
	{
		protected internal static Reserved080 Instance;
	}
}
