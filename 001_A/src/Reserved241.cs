/*
 * Sealed class, so its protected internal static self-typed field acts as internal.
 */
namespace A
{
	internal sealed class Reserved241
	{
		protected internal static Reserved241 Instance;
	}
}
