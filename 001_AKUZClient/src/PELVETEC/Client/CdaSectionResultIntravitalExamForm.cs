using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Components;
using PriteTra.Controls.Overlay;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.SmartEditing;
using PriteTra.Processes;
using PriteTra.Processes.EventArgs;
using PriteTra.Processes.UI;
using VCLib.Entities.Expressions;
using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Summary description for CdaSectionResultIntravitalExamForm.
	/// </summary>
	public partial class CdaSectionResultIntravitalExamForm : PELVETECDataForm
	{

		#region Properties
		/// <summary>
		/// Gets direct access to the data object.
		/// </summary>
		private CDA_SECTION_RESULT_INTRAVITAL_EXAM CdaSectionResultIntravitalExam
		{
			// The cast throws if the object at the form's data path is not a
			// result-of-intravital-exam section, so the form must only be bound to that type.
			get { return (CDA_SECTION_RESULT_INTRAVITAL_EXAM)DataObjectAtPath; }
		}
		#endregion

		#region Methods

		/// <summary>
		/// Constructor.
		/// </summary>
		public CdaSectionResultIntravitalExamForm()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Initializes the controls of the form.
		/// </summary>
		/// <note>
		/// Only called on the first access to the form. Called from BaseForm.InitControlsHandler().
		/// </note>
		protected override void CustomInitControls()
		{
			// Управляющие элементы
			this.DateStudyVCLibDateBox.SetDataPath(CDA_SECTION_RESULT_INTRAVITAL_EXAM.siaDateStudy);
			this.Connect(this.DateStudyVCLibDateBox);

			this.PostVCLibLinkBox.SetDataPath(CDA_SECTION_RESULT_INTRAVITAL_EXAM.sipPost);
			this.Connect(this.PostVCLibLinkBox);

			this.MicroscopicDescriptionDbcTextBox.SetDataPath(CDA_SECTION_RESULT_INTRAVITAL_EXAM.siaMicroscopicDescription);
			this.Connect(this.MicroscopicDescriptionDbcTextBox);

			this.DateOnkoVCLibDateBox.SetDataPath(CDA_SECTION_RESULT_INTRAVITAL_EXAM.siaDateOnko);
			this.Connect(this.DateOnkoVCLibDateBox);

			this.MorphologicalConclusionEncodingDbcTextBox.SetDataPath(CDA_SECTION_RESULT_INTRAVITAL_EXAM.siaMorphologicalConclusionEncoding);
			this.Connect(this.MorphologicalConclusionEncodingDbcTextBox);

			this.CdaDiagnosisCodingsDbcListView2.SetDataPath(new Path(CDA_SECTION_RESULT_INTRAVITAL_EXAM.sicCdaDiagnosisCodings));
			this.Connect(this.CdaDiagnosisCodingsDbcListView2);

			this.CdaCodingIdentifiedPathsDbcListView2.SetDataPath(new Path(CDA_SECTION_RESULT_INTRAVITAL_EXAM.sicCdaCodingIdentifiedPaths));
			this.Connect(this.CdaCodingIdentifiedPathsDbcListView2);

			this.CdaLink2sDbcListView2.SetDataPath(new Path(CDA_SECTION_RESULT_INTRAVITAL_EXAM.sicCdaLink2s));
			this.Connect(this.CdaLink2sDbcListView2);

			this.HealthCareCodingPELVETECNumBox.SetDataPath(CDA_SECTION_RESULT_INTRAVITAL_EXAM.siaHealthCareCoding);
			this.Connect(this.HealthCareCodingPELVETECNumBox);
		}

		private void CdaLink2sDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			// добавляем copy данного объекта так как может не быть mother, а дальше без mother нельзя добавлять medical_service_coding
			CDA_SECTION_RESULT_INTRAVITAL_EXAM objCopy = (CDA_SECTION_RESULT_INTRAVITAL_EXAM)this.CdaSectionResultIntravitalExam.Clone();
            // The new link goes into the clone, so the section being edited stays unchanged until
            // the service coding editor returns a result.
            CDA_LINK2 newCdaLink2 = (CDA_LINK2)objCopy.CdaLink2s.AddNewChild();

			// The coding is created in the clone's apartment, so it belongs to the same object
			// graph as the new link and is carried over with it by the merge.
			CDA_MEDICAL_SERVICE_CODING newCdaMedicalServiceCoding = (CDA_MEDICAL_SERVICE_CODING)objCopy.Apartment.GetInstance("AKUZ.CDA_MEDICAL_SERVICE_CODING", true);
			newCdaLink2.CdaMedicalServiceCoding = newCdaMedicalServiceCoding; // так как иначе не получится зашить значение в copy

			// A null result, for example when the editor is closed without accepting, drops the
			// clone and leaves the section exactly as it was.
			CDA_MEDICAL_SERVICE_CODING result = OpenFormProcess.Run(newCdaMedicalServiceCoding, true, null, this, null) as CDA_MEDICAL_SERVICE_CODING;
			if (result != null)
			{
				// Always-overwrite mode lets the clone's values, including the new link, replace
				// those in the section. Marking the form dirty and refreshing follow so the change
				// is saved and the list shows the added service.
				this.CdaSectionResultIntravitalExam.MergeFrom(objCopy, MergeOverwriteMode.Overwrite, null); // переносим из объекта copy
				this.SetDirty();
				this.RefreshData();
			}
		}
		#endregion
    }
}
