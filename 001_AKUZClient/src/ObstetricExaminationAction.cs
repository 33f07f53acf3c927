/*
 * Declares a MainAction-derived workspace action that adds only static, get-only Name, GroupName
 * and Icon properties, each accessor marked NoInlining so the JIT never inlines it.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;

namespace AKUZ.Client
{
    public class ObstetricExaminationAction : MainAction
    {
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

		public static Image Icon
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}
	
    }
}
