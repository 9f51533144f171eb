/*
 * Two independent static self-typed fields; Instance is internal, OtherInstance protected
 * internal.
 */
namespace A
{
	internal sealed class Reserved034
	{
		internal static Reserved034 Instance;

		protected internal static Reserved034 OtherInstance;
	}
}
