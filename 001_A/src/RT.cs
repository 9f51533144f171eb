/*
 * Declares sixteen sealed internal classes, Reserved089 through Reserved104, each holding one
 * static field typed as the class itself. None of the fields has an initializer, so each reads as
 * null until assigned. The fields differ only in access: some are internal, others protected
 * internal.
 */
namespace A
{
	internal sealed class Reserved089
	{
		/// <summary>
		/// In a sealed class protected internal gives no wider access than internal, since no
		/// subclass can exist.
		/// </summary>
		protected internal static Reserved089 Instance;
	}
	internal sealed class Reserved090
	{
		protected internal static Reserved090 Instance;
	}
	internal sealed class Reserved091
	{
		protected internal static Reserved091 Instance;
	}
	internal sealed class Reserved092
	{
		protected internal static Reserved092 Instance;
	}
	internal sealed class Reserved093
	{
		protected internal static Reserved093 Instance;
	}
	internal sealed class Reserved094
	{
		internal static Reserved094 Instance;
	}
	internal sealed class Reserved095
	{
		internal static Reserved095 Instance;
	}
	internal sealed class Reserved096
	{
		protected internal static Reserved096 Instance;
	}
	internal sealed class Reserved097
	{
		protected internal static Reserved097 Instance;
	}
	internal sealed class Reserved098
	{
		protected internal static Reserved098 Instance;
	}
	internal sealed class Reserved099
	{
		protected internal static Reserved099 Instance;
	}
	internal sealed class Reserved100
	{
		internal static Reserved100 Instance;
	}
	internal sealed class Reserved101
	{
		protected internal static Reserved101 Instance;
	}
	internal sealed class Reserved102
	{
		protected internal static Reserved102 Instance;
	}
	internal sealed class Reserved103
	{
		internal static Reserved103 Instance;
	}
	internal sealed class Reserved104
	{
		protected internal static Reserved104 Instance;
	}
}
