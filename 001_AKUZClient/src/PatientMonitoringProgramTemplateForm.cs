/*
 * Edits a monitoring program template: it binds the name, validity dates, diagnostician flag,
 * medical organization link and the list of assigned devices to the template's attributes. The two
 * link labels add a glucometer or a tonometer by the same route. The route checks that the form is
 * valid, works on a clone of the template, opens the new device in its own form, and merges the
 * clone back only if that form returns the device.
 */
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.UI.Controls;


using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.UI.Common;
using PriteTra.Controls.ObjectList;
using PriteTra.Processes.UI;
using VCLib.Crypto;
using AKUZ.Client.Dialogs;

namespace AKUZ.Client
{
	public partial class PatientMonitoringProgramTemplateForm : AKUZDataForm
	{
		#region Методи
		#region Constructors
		public PatientMonitoringProgramTemplateForm()
		{
			InitializeComponent();		
		}
		#endregion Constructors

		#region Controls Routines
		/// <summary>
		/// Each control gets its attribute path before Connect, so it is attached to data already
		/// pointed at the right template field.
		/// </summary>
		protected override void CustomInitControls()
		{
			this.IsShownToDiagnosticianDbcCheckBox.SetDataPath( PATIENT_MONITORING_PROGRAM_TEMPLATE.siaIsShownToDiagnostician );
			this.Connect( this.IsShownToDiagnosticianDbcCheckBox );

			this.DateBeginVCLibDateBox.SetDataPath( PATIENT_MONITORING_PROGRAM_TEMPLATE.siaDateBegin );
			this.Connect( this.DateBeginVCLibDateBox );

			this.DateEndDbcTextBox.SetDataPath( PATIENT_MONITORING_PROGRAM_TEMPLATE.siaEndDate );
			this.Connect( this.DateEndDbcTextBox );

			this.NamelTextBox.SetDataPath( PATIENT_MONITORING_PROGRAM_TEMPLATE.siaTemplateName );
			this.Connect( this.NamelTextBox );

			this.MoVCLibLinkBox.SetDataPath(PATIENT_MONITORING_PROGRAM_TEMPLATE.sipLpuMain);
			this.Connect(this.MoVCLibLinkBox);

            // The device list takes the collection of device links wrapped in a Path, so its rows
            // are the template's linked device templates.
            this.PatientMonitoringProgramDeviceLinksDbcListView2.SetDataPath(new Path(PATIENT_MONITORING_PROGRAM_TEMPLATE.sicMonitoringProgramTemplateDeviceLinks));
			this.Connect(this.PatientMonitoringProgramDeviceLinksDbcListView2);
		}

		#endregion

		/// <summary>
		/// Casts the form's bound object, so it assumes the form is always opened on a template.
		/// </summary>
		private PATIENT_MONITORING_PROGRAM_TEMPLATE PatientMonitoringProgram
		{
			get
			{
				return (PATIENT_MONITORING_PROGRAM_TEMPLATE)this.DataObjectAtPath;
			}
		}

		/// <summary>
		/// Adds no attributes of its own and returns exactly what the base form requires.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection result = base.GetRequiredAttributes(context);
			return result;
		}

		#region Add device click
		
		/// <summary>
		/// Runs when the glucometer link is clicked and adds nothing while the form's current data
		/// is invalid.
		/// </summary>
		private void LinkLabel1( object sender, LinkLabelLinkClickedEventArgs e )
		{
			if (IsValid())
			{
				// Building the device on a clone leaves the edited template untouched if the
				// device form is cancelled.
				PATIENT_MONITORING_PROGRAM_TEMPLATE prog = (PATIENT_MONITORING_PROGRAM_TEMPLATE)this.PatientMonitoringProgram.Clone();

				PERSONAL_GLUCOMETR_TEMPLATE newDevice = PERSONAL_GLUCOMETR_TEMPLATE.GetInstance(true, prog.Apartment);
				prog.MonitoringProgramTemplateDeviceLinks.Add(newDevice);
				newDevice.DeviceType.Value = 1;

				// The result is null unless the device form returns a glucometer template, and
				// then nothing is merged.
				newDevice = OpenFormProcess.Run(newDevice, true, null, this, new PriteTra.Expression.Path(PATIENT_MONITORING_PROGRAM_TEMPLATE.sicMonitoringProgramTemplateDeviceLinks), null) as PERSONAL_GLUCOMETR_TEMPLATE;
				if (null != newDevice)
				{
					// Overwrite merging copies the clone, with its new link, back into the bound
					// template; the list is then refreshed and the form marked changed so the edit
					// gets saved.
					this.PatientMonitoringProgram.MergeFrom(prog, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
					this.PatientMonitoringProgramDeviceLinksDbcListView2.RefreshData();

					SetDirty();
				}
			}
		}

		/// <summary>
		/// Follows the glucometer handler step for step, but creates a tonometer template and sets
		/// its DeviceType to 0 instead of 1.
		/// </summary>
		private void LinkLabel2( object sender, LinkLabelLinkClickedEventArgs e )
		{
			if (IsValid())
			{
				PATIENT_MONITORING_PROGRAM_TEMPLATE prog = (PATIENT_MONITORING_PROGRAM_TEMPLATE)this.PatientMonitoringProgram.Clone();

				PERSONAL_TONOMETR_TEMPLATE newDevice = PERSONAL_TONOMETR_TEMPLATE.GetInstance(true, prog.Apartment);
				prog.MonitoringProgramTemplateDeviceLinks.Add(newDevice);
				newDevice.DeviceType.Value = 0;

				newDevice = OpenFormProcess.Run(newDevice, true, null, this, new PriteTra.Expression.Path(PATIENT_MONITORING_PROGRAM_TEMPLATE.sicMonitoringProgramTemplateDeviceLinks), null) as PERSONAL_TONOMETR_TEMPLATE;
				if (null != newDevice)
				{
					this.PatientMonitoringProgram.MergeFrom(prog, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
					this.PatientMonitoringProgramDeviceLinksDbcListView2.RefreshData();

					SetDirty();
				}
			}
		}
		#endregion

		#endregion Методи
	}
}
