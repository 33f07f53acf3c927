using System.ComponentModel;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace EHR.Client
{
	/// <summary>
	/// A diagnosis code box: bound (SetDataPath) to a string attribute of the record, it chooses a row of an EHR code
	/// book (by default the MKB-10 book EHR.EHR_RUS_MKB308) and writes the row's code (MKB_CODE; CodeEHR in books that
	/// name it so) into that attribute, not a link. It shows the code; the chosen row is its DataObject, which the
	/// connected controls show (the row's NameEHR) and the forms read (DataObject as EHR_RUS_MKB308). When the record
	/// is shown, the row with the stored code is looked up again (a code the book lacks shows an empty box). Typed text is written as MKBCodeText says.
	/// </summary>
	public class MKBCodeLinkBox : DbcLinkBox2, IDataControl, IRequiredAttributes, IDataControlProperties
	{
		/// <summary>The MKB-10 book of the EHR reference books.</summary>
		public const string MKBBookEntity = "EHR.EHR_RUS_MKB308";

		private readonly string bookEntity;
		private BaseObject record;
		private Path codePath;

		public MKBCodeLinkBox()
			: this(MKBBookEntity)
		{
		}

		/// <summary>A code box on the book bookEntity.</summary>
		protected MKBCodeLinkBox(string bookEntity)
		{
			this.bookEntity = bookEntity;
			Entity = bookEntity;
			textBox.KeyUp += TextBoxKeyUp;
		}

		/// <summary>The book's attribute that holds the code.</summary>
		protected Path BookCodePath
		{
			get { return EHRBookAttributes.CodePath(bookEntity); }
		}

		/// <summary>The book's attribute that holds the name.</summary>
		protected Path BookNamePath
		{
			get { return EHRBookAttributes.NamePath(bookEntity); }
		}

		#region IDataControl

		/// <summary>
		/// Set: the record whose code attribute the box edits. Get: the chosen row of the book (as the connected
		/// controls and the forms see it).
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		BaseObject IDataControl.DataObject
		{
			get { return dc.DataObject; }
			set { record = value; }
		}

		/// <summary>The string attribute of the record that holds the code.</summary>
		public new void SetDataPath(Path path)
		{
			Entity = bookEntity;
			codePath = path;
		}

		public new void SetDataPath(Step step)
		{
			SetDataPath(step == null ? null : new Path(step));
		}

		public override void InitControls(IObjectDescription od)
		{
			// The connected controls show the row of the book, whatever the record is.
			base.InitControls(BaseObject.GetObjectDescription(bookEntity));
			Configure();
		}

		/// <summary>
		/// For the record: the code attribute. For the chosen row (TargetObjectContext): the code, the name, the fetch
		/// attributes and the connected controls' paths.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var paths = new PathsCollection();
			if (context == TargetObjectContext)
			{
				if (BookCodePath != null)
					paths.Add(BookCodePath);
				if (BookNamePath != null)
					paths.Add(BookNamePath);
				if (FetchAttributes != null)
					paths.Add(FetchAttributes);
				foreach (var control in dc.ConnectedControls)
				{
					var required = control as IRequiredAttributes;
					if (required != null)
						paths.Add(required.GetRequiredAttributes(null));
				}
			}
			else if (codePath != null)
			{
				paths.Add(codePath);
			}
			return paths;
		}

		#endregion

		/// <summary>Shows the row of the record's code (looked up when it is not the chosen one already).</summary>
		protected override void InternalRefreshData()
		{
			Configure();
			ShowError();
			var code = record != null && codePath != null ? record.GetAttributeAsString(codePath) : null;
			if (string.IsNullOrEmpty(code))
			{
				InternalSelectObject(null, false);
				dc.DataObject = null;
			}
			else if (SelectedObject == null || CodeOf(SelectedObject) != code)
			{
				var row = FindRow(code);
				InternalSelectObject(row, false);
				dc.DataObject = row;
			}
			ResetControlAccess();
		}

		/// <summary>Chooses the row and writes its code (null without a row) into the record.</summary>
		protected override void SelectObject(BaseObject newObj, bool preserveText)
		{
			InternalSelectObject(newObj, preserveText);
			dc.DataObject = newObj;
			if (record != null && codePath != null)
			{
				var code = newObj == null ? null : CodeOf(newObj);
				if (record.GetAttributeAsString(codePath) != code && dc.BeforeEditDepended())
				{
					record.SetAttribute(codePath, code);
					dc.SetDirty();
				}
			}
			dc.RefreshDepended();
		}

		/// <summary>The row of the book with the code (the first one found).</summary>
		private BaseObject FindRow(string code)
		{
			var path = BookCodePath;
			if (path == null)
				return null;
			var query = new Query(bookEntity, new Criterion(path, new ConstOperand(code)));
			query.ReturnAttributes.Add(path);
			if (BookNamePath != null)
				query.ReturnAttributes.Add(BookNamePath);
			if (FetchAttributes != null)
				query.ReturnAttributes.Add(FetchAttributes);
			foreach (var control in dc.ConnectedControls)
			{
				var required = control as IRequiredAttributes;
				if (required != null)
					query.ReturnAttributes.Add(required.GetRequiredAttributes(null));
			}
			query.Top = 1;
			var result = query.Run();
			return result.Count > 0 ? result[0] : null;
		}

		private string CodeOf(BaseObject row)
		{
			var path = BookCodePath;
			return path == null ? null : row.GetAttributeAsString(path);
		}

		/// <summary>The box shows the code and searches the typed text in the code and the name.</summary>
		private void Configure()
		{
			var code = BookCodePath;
			var name = BookNamePath;
			if (code == null)
				return;
			DisplayLexem = code;
			if (name != null)
				SetSearchPath(code, name);
			else
				SetSearchPath(code);
		}

		/// <summary>The form shows the validation message of the record's code attribute on the box.</summary>
		private void ShowError()
		{
			var owner = dc.GetOwner();
			if (owner == null || record == null || codePath == null)
				return;
			var row = dc.DataObject;
			var path = dc.DataPath;
			try
			{
				dc.DataObject = record;
				dc.DataPath = codePath;
				owner.ShowErrorOnControl(this);
			}
			finally
			{
				dc.DataObject = row;
				dc.DataPath = path;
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
