/*
 * Sealed class, so its protected internal static self-typed field acts as internal.
 */
namespace A
{
	internal sealed class Reserved070
	{
		protected internal static Reserved070 Instance;
	}
}
