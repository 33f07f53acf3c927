using System;
using System.Runtime.CompilerServices;

namespace AKUZ.Client
{
    /// <summary>
    /// Pregnancy card action. It declares no Icon of its own.
    /// </summary>
    public class PregnancyCardAction : MainAction
    {
        DateTime CurrentDateTime
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}

		public static string Name
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}

		public static string GroupName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}

    }
}
