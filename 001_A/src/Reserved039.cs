/*
 * Sealed class, so its protected internal static self-typed field acts as internal.
 */
namespace A
{
	internal sealed class Reserved039
	{
		protected internal static Reserved039 Instance;
	}
}
