/*
 * Binds the fields of a DEPARTINFO_PROC_RESCONS object to the controls laid out in the designer
 * part and lets the user edit entries of its two child lists. CustomInitControls gives each
 * control a data path on that object and then passes it to Connect, in that order for every
 * control. The two list views also get Attributes that pick which values fill their columns.
 * Double-clicking a list row opens a form on a clone of that row, and only a non-null result is
 * merged back into the row.
 */
using System.Windows.Forms;
using Expr = PriteTra.Expression;
using PriteTra.Common;
using PriteTra.UI;


using PriteTra.UI.Att;
using PriteTra.UI.Common;
using AKUZ.Common.hl7ToClass.cda;
using AKUZ.Common.hl7ToClass;
using AKUZ.Common;
using AKUZ.Entities;
using AKUZ.Processes;
using EHR.Entities;
using EHR.Processes;

namespace AKUZ.Client
	{
    public partial class DepartinfoProcResconsForm : AKUZDataForm
    {
		private DEPARTINFO_PROC_RESCONS DepartinfoProcRescons {
			// Direct cast of the bound object: an object of another type throws
			// InvalidCastException, while null passes through as null.
			get { return (DEPARTINFO_PROC_RESCONS)DataObjectAtPath; }
		}

        public DepartinfoProcResconsForm()
        {
            InitializeComponent();
        }

		protected override void CustomInitControls()
		{
			#region Дата и время выполнения консультации
			// The date box and the time box below share the path siaConsultationDate, so both edit
			// one value; the designer gives the time box the "HH:mm" format, so it shows only the
			// time part.
			ConsultationDateVCLibDateBox.SetDataPath(DEPARTINFO_PROC_RESCONS.siaConsultationDate);
			Connect(ConsultationDateVCLibDateBox);

			ConsultationTimeDateBox.SetDataPath(DEPARTINFO_PROC_RESCONS.siaConsultationDate);
			Connect(ConsultationTimeDateBox);
			#endregion

			#region Роль автора докмента
			EhrRusRl682VcLibLinkBox.SetDataPath(DEPARTINFO_PROC_RESCONS.sipEhrRusRl682);
			Connect(EhrRusRl682VcLibLinkBox);
			#endregion

			#region Автор документа
			PostVcLibLinkBox.SetDataPath(DEPARTINFO_PROC_RESCONS.sipPost);
			Connect(PostVcLibLinkBox);
			#endregion

			#region Ссылка на исходный документ-консультацию
			ConsDocumentLinkIdDbcTextBox.SetDataPath(DEPARTINFO_PROC_RESCONS.siaConsDocumentLinkId);
			Connect(ConsDocumentLinkIdDbcTextBox);

			ConsDocumentLinkExtensionDbcTextBox.SetDataPath(DEPARTINFO_PROC_RESCONS.siaConsDocumentLinkExtension);
			Connect(ConsDocumentLinkExtensionDbcTextBox);
			#endregion

			#region Протокол консультации
			ConsultationProtocolDbcTextBox.SetDataPath(DEPARTINFO_PROC_RESCONS.siaConsultationProtocol);
			Connect(ConsultationProtocolDbcTextBox);
			#endregion

			#region Заключение
			ConclusionDbcTextBox.SetDataPath(DEPARTINFO_PROC_RESCONS.siaConclusion);
			Connect(ConclusionDbcTextBox);
			#endregion

			#region Количество выполненных медицинских услуг
			MedServicesCountDbcTextBox.SetDataPath(DEPARTINFO_PROC_RESCONS.siaMedServicesCount);
			Connect(MedServicesCountDbcTextBox);
			#endregion

			#region Секция Режим и рекомендации 
			RecomendationsDbcTextBox.SetDataPath(DEPARTINFO_PROC_RESCONS.siaRecomendations);
			Connect(RecomendationsDbcTextBox);
			#endregion

			#region Медицинские услуги
			ProcSectionsMedservicesDbcListView.SetDataPath(DEPARTINFO_PROC_RESCONS.sicProcSectionsMedservices);
			// The first column reaches the name through the linked EHR_RUS_5P7QT9V2NB object, and
			// the second is the service's own date, matching the two designer columns in order.
			ProcSectionsMedservicesDbcListView.Attributes = new Expr.PathsList(new Expr.Path(
				PROC_SECTIONS_MEDSERVICE.sipEhrRus5p7qt9v2nb,
				EHR_RUS_5P7QT9V2NB.siaNameEHR), PROC_SECTIONS_MEDSERVICE.siaServiceDate);
			Connect(ProcSectionsMedservicesDbcListView);
			#endregion

			#region Секция диагнозов
			DepartinfoProcResconsDgnsVcLibListView.SetDataPath(DEPARTINFO_PROC_RESCONS.sicDepartinfoProcResconsDgns);
			// One attribute for the single column the designer gives this list.
			DepartinfoProcResconsDgnsVcLibListView.Attributes = new Expr.PathsList(
				DEPARTINFO_PROC_RESCONS_DGN.siaMkbDesc);
			Connect(DepartinfoProcResconsDgnsVcLibListView);
			#endregion
		}

		private void ProcSectionsMedservicesDbcListView_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			PROC_SECTIONS_MEDSERVICE procSectionsMedserviceTemp = ProcSectionsMedservicesDbcListView.SelectedObject as PROC_SECTIONS_MEDSERVICE;
			if (procSectionsMedserviceTemp == null)
				return;
			// The child form edits a clone, so the list row stays unchanged while it is open; if
			// Run returns null, nothing is applied.
			PROC_SECTIONS_MEDSERVICE procSectionsMedservice = procSectionsMedserviceTemp.Clone() as PROC_SECTIONS_MEDSERVICE;
			procSectionsMedservice = PriteTra.Processes.UI.OpenFormProcess.Run(procSectionsMedservice, true, null, this, null) as PROC_SECTIONS_MEDSERVICE;

			if (procSectionsMedservice != null)
			{
				// Overwrite copies the edited values into the original row object, so the list
				// keeps holding the same instance.
				procSectionsMedserviceTemp.MergeFrom(procSectionsMedservice, PriteTra.Common.MergeOverwriteMode.Overwrite);
				// Reached only after a merge, so closing the child form without a result leaves
				// this form's state untouched.
				SetDirty();
				RefreshData();
			}
		}

		private void DepartinfoProcResconsDgnsVcLibListView_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			DEPARTINFO_PROC_RESCONS_DGN departinfo_procResconsDgnTemp = DepartinfoProcResconsDgnsVcLibListView.SelectedObject as DEPARTINFO_PROC_RESCONS_DGN;
			if (departinfo_procResconsDgnTemp == null)
				return;
			DEPARTINFO_PROC_RESCONS_DGN departinfo_procResconsDgn = departinfo_procResconsDgnTemp.Clone() as DEPARTINFO_PROC_RESCONS_DGN;
			// Same clone, edit and merge flow as the medical services handler, applied to the
			// selected diagnosis row.
			departinfo_procResconsDgn = PriteTra.Processes.UI.OpenFormProcess.Run(departinfo_procResconsDgn, true, null, this, null) as DEPARTINFO_PROC_RESCONS_DGN;

			if (departinfo_procResconsDgn != null)
			{
				departinfo_procResconsDgnTemp.MergeFrom(departinfo_procResconsDgn, PriteTra.Common.MergeOverwriteMode.Overwrite);
				SetDirty();
				RefreshData();
			}
		}
    }
}
