/*
 * Sealed class, so its protected internal static self-typed field acts as internal.
 */
namespace A
{
	internal sealed class Reserved265
	{
		protected internal static Reserved265 Instance;
	}
}
