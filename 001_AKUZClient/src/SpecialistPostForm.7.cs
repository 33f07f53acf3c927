/*
 * Extends SpecialistPostForm with a public nested enumeration, ResourceType, whose two values tell
 * a post apart from a room.
 */
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI.Common;
using PriteTra.Controls.ObjectList;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.Common.UI;
using PriteTra.RelationsPrototype;
using PriteTra.Common.Constants;
using AKUZ.Entities;
using VCLib.Expressions;
using VCLib.SDProcessing.Filters;
using AKUZ.Common;
using PriteTra.Processes.UI;

namespace AKUZ.Client
{
	public partial class SpecialistPostForm : AKUZDataForm
	{
		public enum ResourceType
		{
			Post,
			Room
		}
	}
}
