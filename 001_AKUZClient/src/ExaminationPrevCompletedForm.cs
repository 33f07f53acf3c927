/*
 * Binds this form's editors to fields of the EXAMINATION_TYPE_LINK it is opened on, and keeps the
 * read-only diagnosis text matched to the chosen MKB code. CustomInitControls sets each control's
 * data path and connects it. RefreshData reloads the controls, copies the code's name into
 * Diagnosis, then locks the performer fields that are already filled.
 */
using System;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Expression;
using PriteTra.UI;

using AKUZ.Common;
using AKUZ.Entities;


namespace AKUZ.Client
{
	public partial class ExaminationPrevCompletedForm : AKUZDataForm
	{
		#region .ctor
		public ExaminationPrevCompletedForm()
		{
			InitializeComponent();
		}
		#endregion
		#region Properties
		/// <summary>
		/// Обследование пациента на котором открыта форма 
		/// </summary>
		private EXAMINATION_TYPE_LINK ExaminationTypeLink
		{
			get { return (EXAMINATION_TYPE_LINK)DataObjectAtPath; }
		}

		#endregion
		
		protected override void CustomInitControls()
		{

			this.ExecutionDateVCLibDateBox.SetDataPath(EXAMINATION_TYPE_LINK.siaExecutionDate);
			Connect(ExecutionDateVCLibDateBox);

			this.MkbLinkBox.SetDataPath(EXAMINATION_TYPE_LINK.siaMkb);
			Connect(MkbLinkBox);

			this.DiagnosisTextBox.SetDataPath(EXAMINATION_TYPE_LINK.siaDiagnosis);
			Connect(DiagnosisTextBox);



			this.PostVCLibLinkBox.SetDataPath(EXAMINATION_TYPE_LINK.sipPerformerPost);
			Connect(PostVCLibLinkBox);

			this.PerformerLpuVCLibLinkBox.SetDataPath(EXAMINATION_TYPE_LINK.sipPerformerLpu);
			Connect(PerformerLpuVCLibLinkBox);
		}
		public override void RefreshData()
		{
			base.RefreshData();
			// The diagnosis is overwritten only when an MKB value is present and the link box
			// resolves it to an object.
			if (this.ExaminationTypeLink.Mkb.Value != String.Empty)
			{
				MKB mkb = (MKB)MkbLinkBox.SelectedObject;
				if (mkb != null)
				{
					this.ExaminationTypeLink.Diagnosis.Value = mkb.Name.Value;
					this.DiagnosisTextBox.RefreshData();
				}
			}
			CheckLpuOrPost();
		}
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection collection = base.GetRequiredAttributes(context);
			// Adds the chain from performer post through division and branch to the main LPU as a
			// required attribute path.
			collection.Add(new Path(
			   EXAMINATION_TYPE_LINK.sipPerformerPost,
			   RESOURCE.sipDivision,
			   DIVISION.sipBranch,
			   BRANCH.sipLpuMain
				));
			return collection;
		}

		private void CheckLpuOrPost()
		{
			// Post is locked only when LPU is also set; this method never clears ForceReadOnly.
			if (ExaminationTypeLink.PerformerLpu != null)
			{
				PerformerLpuVCLibLinkBox.ForceReadOnly = true;

				if (ExaminationTypeLink.PerformerPost != null)
				{
					PostVCLibLinkBox.ForceReadOnly = true;
				}

			}
		}

		/// <summary>
		/// Repeats the diagnosis copy from RefreshData when the user edits the code.
		/// </summary>
		private void MkbLinkBox_OnEdited(object sender, EventArgs e)
		{
			MKB mkb = (MKB)MkbLinkBox.SelectedObject;
			if (mkb != null)
			{
				this.ExaminationTypeLink.Diagnosis.Value = mkb.Name.Value;
				this.DiagnosisTextBox.RefreshData();
			}
		}
	}
}
