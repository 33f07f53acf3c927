/*
 * Edits an EXAMINATION_TEMPLATE_TYPE by binding the name, LPU main and entity boxes and the
 * template list to its paths. The entity box can be edited only while the type has no templates.
 * Adding or opening a template edits a clone in a modal form process. The clone is merged back,
 * and the form marked dirty and refreshed, only when the process returns an EXAMINATION_TEMPLATE,
 * so a cancelled dialog leaves the bound object untouched.
 */
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using static PriteTra.UI.ObjectList;

namespace AKUZ.Client
{
	public partial class ExaminationTemplateTypeForm : AKUZDataForm
	{
		/// <summary>
		/// Casts the form's current data object, so binding this form to any other object type
		/// throws InvalidCastException on first access.
		/// </summary>
		private AKUZ.Entities.EXAMINATION_TEMPLATE_TYPE ExaminationTemplateType
		{
			get
			{
				return (AKUZ.Entities.EXAMINATION_TEMPLATE_TYPE)this.DataObjectAtPath;
			}
		}

		public ExaminationTemplateTypeForm()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Each control gets its data path before Connect registers it with the form.
		/// </summary>
		protected override void CustomInitControls()
		{
			this.NameDbcTextBox.SetDataPath((AKUZ.Entities.EXAMINATION_TEMPLATE_TYPE.siaName));
			this.Connect(this.NameDbcTextBox);

			this.LpuMainVCLibLinkBox.SetDataPath((AKUZ.Entities.EXAMINATION_TEMPLATE_TYPE.sipLpuMain));
			this.Connect(this.LpuMainVCLibLinkBox);

			this.EntityVCLibLinkBox.SetDataPath((AKUZ.Entities.EXAMINATION_TEMPLATE_TYPE.sipEntities));
			this.Connect(this.EntityVCLibLinkBox);

			this.ExaminationTemplatesDbcListView2.SetDataPath(new Path(AKUZ.Entities.EXAMINATION_TEMPLATE_TYPE.sicExaminationTemplates));
			this.Connect(this.ExaminationTemplatesDbcListView2);
		}

		/// <summary>
		/// Adds the LPU main link to the base set of required paths.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PathsCollection result = base.GetRequiredAttributes(context);
			result.Add(new Path(AKUZ.Entities.EXAMINATION_TEMPLATE_TYPE.sipLpuMain));
			return result;
		}

		/// <summary>
		/// Runs after every successful add or open, so the entity lock follows the template count:
		/// 0 templates enables the box, 1 or more disables it.
		/// </summary>
		public override void RefreshData()
		{
			base.RefreshData();
			if (this.ExaminationTemplateType.ExaminationTemplates.Count > 0)
			{
				this.EntityVCLibLinkBox.Enabled = false;
			}
			else
			{
				this.EntityVCLibLinkBox.Enabled = true;
			}
		}

		/// <summary>
		/// Clones the whole type so the new child and its back-reference live only in the copy
		/// until the dialog succeeds.
		/// </summary>
		private void ExaminationTemplatesDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			AKUZ.Entities.EXAMINATION_TEMPLATE_TYPE localCopy = (AKUZ.Entities.EXAMINATION_TEMPLATE_TYPE)ExaminationTemplateType.Clone();
			AKUZ.Entities.EXAMINATION_TEMPLATE template = (AKUZ.Entities.EXAMINATION_TEMPLATE)localCopy.ExaminationTemplates.AddNewChild();
			template.ExaminationTemplateType = localCopy;
			var process = PriteTra.Processes.UI.OpenFormProcess.Create(template, true, null, this);
			if(process.Run()[process] is AKUZ.Entities.EXAMINATION_TEMPLATE)
			{
				// Overwrite mode copies the copy's state, including the new template, over the
				// bound object.
				ExaminationTemplateType.MergeFrom(localCopy, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
				this.SetDirty();
				this.RefreshData();
			}
		}

		/// <summary>
		/// Only the selected template is cloned here, and a successful result is merged into that
		/// selected list item rather than into the type.
		/// </summary>
		private void ExaminationTemplatesDbcListView2_OnOpen(object sender, DbcListViewEventArgs e)
		{
			AKUZ.Entities.EXAMINATION_TEMPLATE template = (AKUZ.Entities.EXAMINATION_TEMPLATE)((DbcListView2)sender).SelectedObject.Clone();
			var process = PriteTra.Processes.UI.OpenFormProcess.Create(template, true, null, this);
			if ((template = process.Run()[process] as AKUZ.Entities.EXAMINATION_TEMPLATE) != null)
			{
				((DbcListView2)sender).SelectedObject.MergeFrom(template, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
				this.SetDirty();
				this.RefreshData();
			}
		}
	}
}
