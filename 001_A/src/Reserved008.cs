/*
 * Sealed class, so its protected internal static self-typed field acts as internal.
 */
namespace A
{
	internal sealed class Reserved008
	{
		protected internal static Reserved008 Instance;
	}
}
