using System.Windows.Forms;
using PriteTra;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace EHR.Client
{
	/// <summary>
	/// A link box for a diagnosis code of an EHR reference book (MKB-10 style books such as EHR_RUS_MKB308): it shows
	/// "code name", searches the typed text in the code and the name (unless SetSearchPath says otherwise), and
	/// writes typed text as MKBCodeText says (a code in capitals with its dot; a name as typed).
	/// </summary>
	public class MKB3CodeLinkBox : VCLibLinkBox
	{
		private bool searchPathSet;
		private string configuredFor;

		public MKB3CodeLinkBox()
		{
			textBox.KeyUp += TextBoxKeyUp;
		}

		/// <summary>The paths the typed text is searched in (instead of the book's code and name).</summary>
		public new void SetSearchPath(params Path[] paths)
		{
			searchPathSet = true;
			base.SetSearchPath(paths);
		}

		public override void InitControls(IObjectDescription od)
		{
			base.InitControls(od);
			Configure();
		}

		protected override void InternalRefreshData()
		{
			Configure();
			base.InternalRefreshData();
		}

		/// <summary>The link with the code and the name of the linked object.</summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			Configure();
			var paths = base.GetRequiredAttributes(context);
			var lexem = DisplayLexem as EHRCodeNameLexem;
			if (lexem != null && context != TargetObjectContext && DataPath != null && DataPath.Count > 0)
			{
				var below = paths.GetCollection(DataPath);
				if (lexem.Code != null)
					below.Add(lexem.Code);
				if (lexem.Name != null)
					below.Add(lexem.Name);
			}
			return paths;
		}

		/// <summary>Takes the code and name attributes of the book once its entity is known.</summary>
		private void Configure()
		{
			var entity = Entity;
			if (string.IsNullOrEmpty(entity) || entity == configuredFor)
				return;
			configuredFor = entity;
			var code = EHRBookAttributes.CodePath(entity);
			var name = EHRBookAttributes.NamePath(entity);
			if (DisplayLexem == null || DisplayLexem is EHRCodeNameLexem)
				DisplayLexem = new EHRCodeNameLexem(code, name);
			if (!searchPathSet)
			{
				if (code != null && name != null)
					base.SetSearchPath(code, name);
				else if (code != null || name != null)
					base.SetSearchPath(code ?? name);
			}
		}

		private void TextBoxKeyUp(object sender, KeyEventArgs e)
		{
			var text = EnteredText;
			if (textBox.ReadOnly)
				return;
			var code = MKBCodeText.Format(text);
			if (code == text)
				return;
			EnteredText = code;
			textBox.SelectionStart = code.Length;
		}
	}
}
