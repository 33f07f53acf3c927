using System.Text;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// The calculated texts of a remote direction that the remote-institution exchange sends in its lists
	/// (RemoteLPUProcessHandler): the patient's full name, the policy and the identity document, each made of the
	/// direction's own parts, empty parts left out.
	/// </summary>
	public partial class REMOTE_DIRECTION
	{
		public const string aFIO = "FIO";
		public const string aPolicy = "Policy";
		public const string aDocument = "Document";

		public static readonly StepString siaFIO = new StepString(aFIO);
		public static readonly StepString siaPolicy = new StepString(aPolicy);
		public static readonly StepString siaDocument = new StepString(aDocument);

		protected override void CalculateAttribute(IObjectField of, StepString step)
		{
			switch (of.Description.Name)
			{
				case aFIO:
					of.Value = Join(LastName, FirstName, FatherName);
					break;
				case aPolicy:
					of.Value = Join(PolicySeries, PolicyNumber);
					break;
				case aDocument:
					of.Value = Join(DocSeries, DocNumber);
					break;
				default:
					base.CalculateAttribute(of, step);
					break;
			}
		}

		private static string Join(params StringField[] parts)
		{
			StringBuilder builder = new StringBuilder();
			foreach (StringField part in parts)
			{
				if (part.IsEmpty)
					continue;
				if (builder.Length > 0)
					builder.Append(' ');
				builder.Append(part.Value.Trim());
			}
			return builder.ToString();
		}
	}
}
