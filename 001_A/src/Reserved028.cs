/*
 * Sealed class, so its protected internal static self-typed field acts as internal.
 */
namespace A
{
	internal sealed class Reserved028
	{
		protected internal static Reserved028 Instance;
	}
}
