/*
 * Declares a MainAction-derived action whose static Name is derived from its own type, beside
 * static GroupName and Icon and a private CurrentDateTime, all get-only.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace AKUZ.Client
{
    /// <summary>
    /// Action for passing a patient to a division.
    /// </summary>
    public class PassToDividsionAction : MainAction
    {
        /// <summary>
        /// The initializer runs once during the type's static initialization, so GetFromType is
        /// called a single time for this class's Type.
        /// </summary>
        public static string Name { get; } = GetFromType(typeof(PassToDividsionAction));
        DateTime CurrentDateTime
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}

		public static string GroupName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}

		public static Image Icon
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}
    }
}
