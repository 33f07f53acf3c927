/*
 * Binds a data form for a CLR_PROTOCOL record. CustomInitControls gives each control a data path
 * and connects it, so the base form carries values between controls and the object reached through
 * DataObjectAtPath. Picking an MKB code copies that entry's name into the diagnosis text. The word
 * processor's context menu gains an item that opens a patient archive picker and pastes the chosen
 * content. Validation lets the word processor act first, and the post and patient paths are added
 * to the required attributes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.DataAccess;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.Reporting;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Common;
using AKUZ.Entities;
using static VCLib.WinForms.Controls.WordProcessor;
using PriteTra.UI.WordProcessorForms;

namespace AKUZ.Client
{
	public partial class ClrProtocolForm : AKUZDataForm
	{
		/// <summary>
		/// A direct cast, so it throws InvalidCastException if the bound object is not null and not
		/// a CLR_PROTOCOL.
		/// </summary>
		private CLR_PROTOCOL ClrProtocol
		{
			get { return (CLR_PROTOCOL)DataObjectAtPath; }
		}

		public bool DiscardData = false;


		#region ClrProtocolForm

		public ClrProtocolForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Each SetDataPath is followed by Connect for the same control. MkbLinkBox and
		/// DiagnosisTextBox use two-step paths through sipDiagnosis, so both edit one DIAGNOSIS
		/// object.
		/// </summary>
		protected override void CustomInitControls()
		{
			//сведения о больном и его вызове
			patientInfoForm1.SetDataPath(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard));
			Connect(patientInfoForm1);

			//Post
			PostVCLibLinkBox.SetDataPath(MEDICAL_RECORD.sipPost);
			Connect(PostVCLibLinkBox);
			PostingDateVCLibDateBox.SetDataPath(AMBULANCE_CARD_RECORD.siaPostingDate);
			Connect(PostingDateVCLibDateBox);
			DivisionVCLibLinkBox.SetDataPath(CLR_PROTOCOL.sipDivision);
			Connect(DivisionVCLibLinkBox);
			DateTimeBeginVCLibDateBox.SetDataPath(CLR_PROTOCOL.siaDateTimeBegin);
			Connect(DateTimeBeginVCLibDateBox);
			DateTimeEndVCLibDateBox.SetDataPath(CLR_PROTOCOL.siaDateTimeEnd);
			Connect(DateTimeEndVCLibDateBox);
			CLRPlaceDbcComboBoxTbl.SetDataPath(CLR_PROTOCOL.sichCLRPlace);
			Connect(CLRPlaceDbcComboBoxTbl);
			MkbLinkBox.SetDataPath(new Path(CLR_PROTOCOL.sipDiagnosis, DIAGNOSIS.siaMkb));
			Connect(MkbLinkBox);
			DiagnosisTextBox.SetDataPath(new Path(CLR_PROTOCOL.sipDiagnosis, DIAGNOSIS.siaDiagnosis));
			Connect(DiagnosisTextBox);
			CLREffectDbcComboBoxTbl.SetDataPath(CLR_PROTOCOL.sichCLREffect);
			Connect(CLREffectDbcComboBoxTbl);
			// осмотр по органам и системам
			WordProcessor.SetDataPath(CLR_PROTOCOL.siaExamination);
			WordProcessor.ObjectType = PriteTra.UI.DbcWordProcessor.DataObjectType.None;
			Connect(WordProcessor);
		}

		/// <summary>
		/// The word processor's own BeforeValidate runs before the base check, so its effects land
		/// before the base form validates.
		/// </summary>
		protected override bool BeforeValidate()
		{
			WordProcessor.BeforeValidate();
			return base.BeforeValidate();
		}

		/// <summary>
		/// The list from the base is extended in place and returned. The patient path goes event,
		/// then card, then patient.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var pathList = base.GetRequiredAttributes(context);
			pathList.Add(new Path(MEDICAL_RECORD.sipPost));
			pathList.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient));
			return pathList;
		}

		/// <summary>
		/// Wired to MkbLinkBox.OnEdited. Because both diagnosis controls share sipDiagnosis,
		/// choosing a code overwrites any text typed in DiagnosisTextBox with the MKB name. If
		/// nothing is selected, the text is kept, but RefreshData still runs.
		/// </summary>
		private void DiagnosisVCLibLinkBox_OnEdited(object sender, EventArgs e)
		{
			MKB mkb = (MKB)MkbLinkBox.SelectedObject;
			if (mkb != null)
			{
				ClrProtocol.Diagnosis.Diagnosis.Value = mkb.Name.Value;
			}
			RefreshData();
		}

		/// <summary>
		/// Runs each time the menu event fires, appending a separator and a new item with its own
		/// Click subscription to the menu passed in the event args.
		/// </summary>
		private void WordProcessor_ContextMenuEnterEventMain(object sender, VCLib.WinForms.Controls.WordProcessor.ContextMenuEventArgs e)
		{
			ContextMenuStrip contextMenu = e.contextMenu;
			contextMenu.Items.Add("-");
			System.Windows.Forms.ToolStripMenuItem insertInArchiveItem = new ToolStripMenuItem("Вставить из архива");
			insertInArchiveItem.Name = "Вставить из архива";
			insertInArchiveItem.Click += insertInArchiveItem_Click;
			contextMenu.Items.Add(insertInArchiveItem);
		}

		private void insertInArchiveItem_Click(object sender, EventArgs e)
		{
			try
			{
				// The picker is limited to these three event types, and the current protocol's own
				// event is excluded by ExcludeEventId.
				List<string> eventTypes = new List<string>();
				eventTypes.Add("AKUZ.MEDICAL_EXAMINATION");
				eventTypes.Add("AKUZ.DIAGNOSTICS_RESULTS");
				eventTypes.Add("AKUZ.SURGICAL_OPERATION");
				PatientArxiveForm f = new PatientArxiveForm(eventTypes,
					PatientArxiveForm.ArchiveSort.Dafault, true)
				{
					// базовый справочник и выбор объекта
					SchemaComponent = UIHelper.GetSchemaComponent(this),
					NeedReturnObject = true,
					Patient = ClrProtocol.AmbulanceEvent.AmbulanceCard.Patient,
					ExcludeEventId = ClrProtocol.AmbulanceEvent.EventID.Value
				};
				f.Init(ClrProtocol.Post);
				// The returned object is only checked for null. The pasted content comes from
				// f.DataHtml, not from the result, so a null result leaves the editor unchanged.
				BaseObject result = OpenFormProcess.Run(f, true) as BaseObject;
				if (result != null)
				{
					WordProcessor.SuperPaste(f.DataHtml);
				}
			}
			catch (System.Exception ex)
			{
				// Any failure while building or running the picker goes to ExceptionHandler.Catch
				// rather than escaping the click handler.
				ExceptionHandler.Catch(ex);
			}
		}
		#endregion

		#region Dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components is disposed only on an explicit dispose and only when it is not null;
			// base.Dispose is called in both paths.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Windows Form Designer generated code

		private System.ComponentModel.IContainer components;

		#endregion

		private System.Windows.Forms.Label PostLabel;
		private PriteTra.UI.VCLibLinkBox PostVCLibLinkBox;
		private System.Windows.Forms.Label PostingDateLabel;
		private PriteTra.UI.VCLibDateBox PostingDateVCLibDateBox;
		private System.Windows.Forms.Label DivisionLabel;
		private PriteTra.UI.VCLibLinkBox DivisionVCLibLinkBox;
		private System.Windows.Forms.Label DateTimeBeginLabel;
		private System.Windows.Forms.Label DateTimeEndLabel;
		private System.Windows.Forms.Label CLRPlaceLabel;
		private PriteTra.UI.DbcComboBoxTbl CLRPlaceDbcComboBoxTbl;
		private System.Windows.Forms.Label DiagnosisLabel;
		private System.Windows.Forms.Label ExaminationLabel;
		private System.Windows.Forms.Label CLREffectLabel;
		private PriteTra.UI.DbcComboBoxTbl CLREffectDbcComboBoxTbl;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private PatientInfoForm patientInfoForm1;
		private PriteTra.UI.VCDateTimeBoxTT DateTimeBeginVCLibDateBox;
		private PriteTra.UI.VCDateTimeBoxTT DateTimeEndVCLibDateBox;
		private DbcWordProcessor WordProcessor;
		private System.Windows.Forms.Label label1;
		private DbcTextBox DiagnosisTextBox;
		private MKBCodeLinkBox MkbLinkBox;
	}
}
