/*
 * Sealed class, so its protected internal static self-typed field acts as internal.
 */
namespace A
{
	internal sealed class Reserved256
	{
		protected internal static Reserved256 Instance;
	}
}
