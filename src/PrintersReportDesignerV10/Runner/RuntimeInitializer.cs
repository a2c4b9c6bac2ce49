/*
 * Declares an internal runner class whose static Initialize method and both constructors have
 * empty bodies, each marked NoInlining so the JIT never inlines them.
 */
using System.Runtime.CompilerServices;

namespace PrintersReportDesignerV10.Runner
{
	internal class RuntimeInitializer
	{
		private static bool initialized;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void Initialize()
		{
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		public RuntimeInitializer()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static RuntimeInitializer()
		{
		}
	}
}
