/*
 * Binds the fields of a radiotherapy summary entity to the form's edit controls, and lets the user
 * edit rows of its two nested lists, medical services and special instructions, by double-clicking
 * them. CustomInitControls gives each control a data path on the entity and then passes it to
 * Connect; the two list views also get per-column attribute paths. Both double-click handlers edit
 * a clone of the selected row in a separate form and copy the result back only when that form
 * returns an object.
 */
namespace AKUZ.Client
{
	public partial class DepartinfoSumRadiotherapyentryForm : AKUZDataForm
	{
		#region Properties

		/// <summary>
		/// Casts DataObjectAtPath to the radiotherapy summary entity; the cast throws
		/// InvalidCastException if the form is bound to another type.
		/// </summary>
		private AKUZ.Entities.DEPARTINFO_SUM_RADIOTHERAPYENTRY DepartinfoSumRadiotherapyentry
		{
			get { return (AKUZ.Entities.DEPARTINFO_SUM_RADIOTHERAPYENTRY)this.DataObjectAtPath; }
		}

            #endregion

		#region Constructors

		public DepartinfoSumRadiotherapyentryForm()
		{
			InitializeComponent();
		}

		#endregion

		#region Event Handlers

		/// <summary>
		/// Each control gets its data path before it is passed to Connect. The paths come from
		/// static members of the entity class, so renaming an entity field means updating the
		/// pairing here.
		/// </summary>
		protected override void CustomInitControls()
		{
			this.EhrRusJd79mnas45VcLibLinkBox.SetDataPath(AKUZ.Entities.DEPARTINFO_SUM_RADIOTHERAPYENTRY.sipEhrRusJd79mnas45);
			this.Connect(EhrRusJd79mnas45VcLibLinkBox);
			this.RadiotherapyBeginDateVCLibDateBox.SetDataPath(AKUZ.Entities.DEPARTINFO_SUM_RADIOTHERAPYENTRY.siaRadiotherapyBeginDate);
			this.Connect(RadiotherapyBeginDateVCLibDateBox);
			this.RadiotherapyEndDateVcLibDateBox.SetDataPath(AKUZ.Entities.DEPARTINFO_SUM_RADIOTHERAPYENTRY.siaRadiotherapyEndDate);
			this.Connect(RadiotherapyEndDateVcLibDateBox);
			this.EhrRusRl682VcLibLinkBox.SetDataPath(AKUZ.Entities.DEPARTINFO_SUM_RADIOTHERAPYENTRY.sipEhrRusRl682);
			this.Connect(EhrRusRl682VcLibLinkBox);
			this.PostVcLibLinkBox.SetDataPath(AKUZ.Entities.DEPARTINFO_SUM_RADIOTHERAPYENTRY.sipPost);
			this.Connect(PostVcLibLinkBox);
			this.RadiotherapyFrequenceDbcTextBox.SetDataPath(AKUZ.Entities.DEPARTINFO_SUM_RADIOTHERAPYENTRY.siaRadiotherapyFrequence);
			this.Connect(RadiotherapyFrequenceDbcTextBox);
			this.SingleFocalDoseDbcTextBox.SetDataPath(AKUZ.Entities.DEPARTINFO_SUM_RADIOTHERAPYENTRY.siaSingleFocalDose);
			this.Connect(SingleFocalDoseDbcTextBox);
			this.EhrRusS0JLHGTLBJSingleDoseVcLibLinkBox.SetDataPath(AKUZ.Entities.DEPARTINFO_SUM_RADIOTHERAPYENTRY.sipEhrRusS0JLHGTLBJSingleDose);
			this.Connect(EhrRusS0JLHGTLBJSingleDoseVcLibLinkBox);
			this.TotalFocalDoseDbcTextBox.SetDataPath(AKUZ.Entities.DEPARTINFO_SUM_RADIOTHERAPYENTRY.siaTotalFocalDose);
			this.Connect(TotalFocalDoseDbcTextBox);
			this.EhrRusS0JLHGTLBJTotalDoseVcLibLinkBox.SetDataPath(AKUZ.Entities.DEPARTINFO_SUM_RADIOTHERAPYENTRY.sipEhrRusS0JLHGTLBJTotalDose);
			this.Connect(EhrRusS0JLHGTLBJTotalDoseVcLibLinkBox);
			this.FactionsCountDbcTextBox.SetDataPath(AKUZ.Entities.DEPARTINFO_SUM_RADIOTHERAPYENTRY.siaFactionsCount);
			this.Connect(FactionsCountDbcTextBox);
			this.LocalizationDescDbcTextBox.SetDataPath(AKUZ.Entities.DEPARTINFO_SUM_RADIOTHERAPYENTRY.siaLocalizationDesc);
			this.Connect(LocalizationDescDbcTextBox);
			this.MedServicesCountDbcTextBox.SetDataPath(AKUZ.Entities.DEPARTINFO_SUM_RADIOTHERAPYENTRY.siaMedServicesCount);
			this.Connect(MedServicesCountDbcTextBox);
			this.SumSectionsMedservicesDbcListView.SetDataPath(AKUZ.Entities.DEPARTINFO_SUM_RADIOTHERAPYENTRY.sicSumSectionsMedservices);
			// The paths list is read in column order: the first path goes through the linked
			// reference to its name and fills the name column, the second fills the service date
			// column. Adding a column header needs a matching path here.
			this.SumSectionsMedservicesDbcListView.Attributes = new PriteTra.Expression.PathsList(
				PriteTra.Expression.Path.Create(AKUZ.Entities.PROC_SECTIONS_MEDSERVICE.sipEhrRus5p7qt9v2nb, EHR.Entities.EHR_RUS_5P7QT9V2NB.siaNameEHR),
				AKUZ.Entities.PROC_SECTIONS_MEDSERVICE.siaServiceDate
				);
			this.Connect(SumSectionsMedservicesDbcListView);
			this.SumSectionsSpecinstructionsDbcListView.SetDataPath(AKUZ.Entities.DEPARTINFO_SUM_RADIOTHERAPYENTRY.sicSumSectionsSpecinstructions);
			// One path for the single name column, holding the instruction text.
			this.SumSectionsSpecinstructionsDbcListView.Attributes = new PriteTra.Expression.PathsList(
				AKUZ.Entities.SUM_SECTIONS_SPECINSTRUCTION.siaSpecInstruction
				);
			this.Connect(SumSectionsSpecinstructionsDbcListView);
		}

		private void SumSectionsSpecinstructionsDbcListView_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			var specialObject = this.SumSectionsSpecinstructionsDbcListView.SelectedObject as AKUZ.Entities.SUM_SECTIONS_SPECINSTRUCTION;

			// The editing form works on a clone, so when Run returns null the listed object is
			// left exactly as it was.
			var clone = specialObject.Clone() as AKUZ.Entities.SUM_SECTIONS_SPECINSTRUCTION;

			clone = PriteTra.Processes.UI.OpenFormProcess.Run(clone, true, null, this, null) as AKUZ.Entities.SUM_SECTIONS_SPECINSTRUCTION;

			if (clone != null)
			{
				// Overwrite mode copies the edited values onto the listed object itself, so it
				// keeps its place in the collection. SetDirty records the change, and RefreshData
				// shows the merged values.
				specialObject.MergeFrom(clone, PriteTra.Common.MergeOverwriteMode.Overwrite);
				SetDirty();
				RefreshData();
			}
		}

		/// <summary>
		/// Same clone, edit and merge sequence as the special instructions handler, for medical
		/// service rows.
		/// </summary>
		private void SumSectionsMedservicesDbcListView_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			var specialObject = this.SumSectionsMedservicesDbcListView.SelectedObject as AKUZ.Entities.PROC_SECTIONS_MEDSERVICE;

			var clone = specialObject.Clone() as AKUZ.Entities.PROC_SECTIONS_MEDSERVICE;

			clone = PriteTra.Processes.UI.OpenFormProcess.Run(clone, true, null, this, null) as AKUZ.Entities.PROC_SECTIONS_MEDSERVICE;

			if (clone != null)
			{
				specialObject.MergeFrom(clone, PriteTra.Common.MergeOverwriteMode.Overwrite);
				SetDirty();
				RefreshData();
			}
		}
		#endregion

		#region Methods

		#endregion
	}
}
