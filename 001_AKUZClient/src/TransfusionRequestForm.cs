/*
 * Binds a transfusion request data object to the controls of this form and decides which of them
 * the user may edit. CustomInitControls gives each control its data path and registers it with
 * Connect. RefreshData chooses where the sex field reads from, styles the text information line,
 * and applies the read-only rules in setEnabled. Two static arrays, indexed by monoclonal reagent
 * type, are shared by every instance of the form. They are filled once from the GUI config in
 * LoadControlsData, updated by grid edits, used to prefill newly checked reagents, and written
 * back to the GUI config in CanClose.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VCLib.Client;
using VCLib.Client.UserInterface;
using VCLib.Common.Log;
using VCLib.Common;
using PriteTra;
using PriteTra.Expression;
using PriteTra.UI;
using AKUZ.Client;
using AKUZ.Client.XmlSerializers;
using AKUZ.Entities;
using PriteTra.Description;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using PriteTra.Common;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
	/// <summary>
	/// The TransfusionRequestForm class.
	/// </summary>
	public class TransfusionRequestForm : AKUZDataForm
	{
		#region private consts
		/// <summary>
		/// Key under which the SelectedAntibodies object is read from and written to the GUI
		/// config.
		/// </summary>
		private const string MonoclonalAntibodiesString = "MonoclonalAntibodiesString";
		#endregion

		#region private static fields
		/// <summary>
		/// Last serial number per monoclonal type, indexed by the type's choice value; four slots,
		/// and a null slot means nothing is remembered for that type.
		/// </summary>
		private static string[] monoclonalAntibodiesSeries;
		/// <summary>
		/// Last expiry date per monoclonal type, with the same indexing and the same four slots as
		/// the series array.
		/// </summary>
		private static DateTime?[] monoclonalAntibodiesUsetill;
		#endregion

		#region private fields
		private System.ComponentModel.IContainer components;
		private DbcCheckBox ForDivisionDbcCheckBox;
		private VCLibDateBox RequisitionDateVCLibDateBox;
		private DbcTextBox RequisitionNumberDbcTextBox;
		private DbcTextBox TaskTypeDbcTextBox;
		private DbcCheckBox IsCitoDbcCheckBox;
		private VCLibDateBox OperationDateVCLibDateBox;
		private VCLibDateBox OperationTimeVCLibDateBox;
		private MKBCodeLinkBox MKBCodeDbcTextBox;
		private DbcTextBox DiagnosisDbcTextBox;
		private DbcTextBox ColloidsTransfusionsDbcTextBox;
		private DbcTextBox TransfusionAnamnesDbcTextBox;
		private DbcCheckBox NeedPhenotypeDbcCheckBox;
		private VCLibLinkBox PostVCLibLinkBox;
		private DbcComboBoxTbl BloodGroupDbcComboBoxTbl;
		private DbcComboBoxTbl RequestTypeDbcComboBoxTbl;
		private DbcComboBoxTbl StateDbcComboBoxTbl;
		private DbcComboBoxTbl RhFactorDbcComboBoxTbl;
		private DbcListView2 BloodRequestItemsDbcListView2;
		private Label RequisitionDateLabel;
		private Label RequisitionNumberLabel;
		private Label TaskTypeLabel;
		private Label OperationDateLabel;
		private Label OperationTimeLabel;
		private Label MKBCodeLabel;
		private Label DiagnosisLabel;
		private Label ColloidsTransfusionsLabel;
		private Label TransfusionAnamnesLabel;
		private Label PostLabel;
		private Label BloodGroupLabel;
		private Label RequestTypeLabel;
		private Label StateLabel;
		private Label RhFactorLabel;
		private GroupBox MedCardGroupBox;
		private TabControl tabControl1;
		private TabPage CommonTabPage;
		private TabPage RequestTabPage;
		private GroupBox groupBox1;
		private Label label1;
		private DbcTextBox CardNumberDbcTextBox;
		private Label label2;
		private VCLibDateBox CardYearVCLibDateBox;
		private Label label3;
		private DbcTextBox LastNameDbcTextBox;
		private Label label4;
		private DbcTextBox FirstNameDbcTextBox;
		private Label label5;
		private DbcTextBox FatherNameDbcTextBox;
		private Label label7;
		private VCLibDateBox BirthdateVCLibDateBox;
		private Label label6;
		private DbcComboBoxTbl SexComboBox;
		private Panel panel1;
		private GroupBox groupBox2;
		private Panel panel2;
		private LinkLabel DeleteLinkLabel;
		private LinkLabel AddLinkLabel;
		private Panel panel4;
		private Panel panel5;
		private GroupBox groupBox3;
		private DbcDataGridView MonoclonalAntidotReagentsVCLibDataGrid;
		private TableLayoutPanel tableLayoutPanel1;
		private DbcCheckedListBox MonoclonalAntidotReagentsDbcCheckedListBox;
		private Panel panel3;
		private Panel TextInformationPanel;
		private DbcLabel TextInformationDbcLabel;
		#endregion

		#region other properties
		/// <summary>
		/// Casts DataObjectAtPath, so a null data object yields null, which RefreshData and
		/// setEnabled check for.
		/// </summary>
		TRANSFUSION_REQUEST TransfusionRequest
		{
			get
			{
				return (TRANSFUSION_REQUEST)DataObjectAtPath;
			}
		}
		#endregion
		
		public TransfusionRequestForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Each control gets its data path and options before Connect registers it with the form.
		/// </summary>
		protected override void CustomInitControls()
		{
			ForDivisionDbcCheckBox.SetDataPath(TRANSFUSION_REQUEST.siaForDivision);
			Connect(ForDivisionDbcCheckBox);
			RequisitionDateVCLibDateBox.SetDataPath(TRANSFUSION_REQUEST.siaRequisitionDate);
			Connect(RequisitionDateVCLibDateBox);
			RequisitionNumberDbcTextBox.SetDataPath(TRANSFUSION_REQUEST.siaRequisitionNumber);
			Connect(RequisitionNumberDbcTextBox);
			TaskTypeDbcTextBox.SetDataPath(TRANSFUSION_REQUEST.siaTaskType);
			Connect(TaskTypeDbcTextBox);
			IsCitoDbcCheckBox.SetDataPath(TRANSFUSION_REQUEST.siaIsCito);
			Connect(IsCitoDbcCheckBox);
			OperationDateVCLibDateBox.SetDataPath(TRANSFUSION_REQUEST.siaOperationDate);
			Connect(OperationDateVCLibDateBox);
			OperationTimeVCLibDateBox.SetDataPath(TRANSFUSION_REQUEST.siaOperationTime);
			// The time box edits only hours and minutes (designer format "HH:mm"), and its picker
			// button is hidden.
			OperationTimeVCLibDateBox.ButtonVisible = false;
			Connect(OperationTimeVCLibDateBox);
			MKBCodeDbcTextBox.SetDataPath(TRANSFUSION_REQUEST.siaMKBCode);
			// Fetches the MKB name together with the code, which MKBCodeDbcTextBox_OnEdited copies
			// into the diagnosis.
			MKBCodeDbcTextBox.FetchAttributes = new PriteTra.Expression.PathsCollection(AKUZ.Entities.MKB.siaName);
			Connect(MKBCodeDbcTextBox);
			DiagnosisDbcTextBox.SetDataPath(TRANSFUSION_REQUEST.siaDiagnosis);
			Connect(DiagnosisDbcTextBox);
			ColloidsTransfusionsDbcTextBox.SetDataPath(TRANSFUSION_REQUEST.siaColloidsTransfusions);
			Connect(ColloidsTransfusionsDbcTextBox);
			TransfusionAnamnesDbcTextBox.SetDataPath(TRANSFUSION_REQUEST.siaTransfusionAnamnes);
			Connect(TransfusionAnamnesDbcTextBox);
			NeedPhenotypeDbcCheckBox.SetDataPath(TRANSFUSION_REQUEST.siaNeedPhenotype);
			Connect(NeedPhenotypeDbcCheckBox);
			PostVCLibLinkBox.SetDataPath(TRANSFUSION_REQUEST.sipPost);
			Connect(PostVCLibLinkBox);
			BloodGroupDbcComboBoxTbl.SetDataPath(TRANSFUSION_REQUEST.sichBloodGroup);
			Connect(BloodGroupDbcComboBoxTbl);
			RequestTypeDbcComboBoxTbl.SetDataPath(TRANSFUSION_REQUEST.sichRequestType);
			Connect(RequestTypeDbcComboBoxTbl);
			StateDbcComboBoxTbl.SetDataPath(TRANSFUSION_REQUEST.sichState);
			Connect(StateDbcComboBoxTbl);
			RhFactorDbcComboBoxTbl.SetDataPath(TRANSFUSION_REQUEST.sichRhFactor);
			Connect(RhFactorDbcComboBoxTbl);
			// The add and delete link labels act as the list's buttons.
			BloodRequestItemsDbcListView2.SetDataPath(new Path(TRANSFUSION_REQUEST.sicBloodRequestItems));
			BloodRequestItemsDbcListView2.SmallImageList = null;
			BloodRequestItemsDbcListView2.SetAddButton(AddLinkLabel);
			BloodRequestItemsDbcListView2.SetDelButton(DeleteLinkLabel);
			Connect(BloodRequestItemsDbcListView2);
			// Patient fields are reached through movement, emergency event, ambulance card and
			// patient. They are read-only in the designer.
			LastNameDbcTextBox.SetDataPath(new Path(TRANSFUSION_REQUEST.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent,
				AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.siaLastName));
			Connect(LastNameDbcTextBox);
			FirstNameDbcTextBox.SetDataPath(new Path(TRANSFUSION_REQUEST.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent,
				AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.siaFirstName));
			Connect(FirstNameDbcTextBox);
			FatherNameDbcTextBox.SetDataPath(new Path(TRANSFUSION_REQUEST.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent,
				AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.siaFatherName));
			Connect(FatherNameDbcTextBox);
			BirthdateVCLibDateBox.SetDataPath(new Path(TRANSFUSION_REQUEST.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent,
				AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.siaBirthday));
			Connect(BirthdateVCLibDateBox);
			CardNumberDbcTextBox.SetDataPath(new Path(TRANSFUSION_REQUEST.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EMERGENCY_EVENT.siaCalcNumberIB));
			Connect(CardNumberDbcTextBox);
			// Shows the movement date through the designer format "yyyy", so only the year
			// appears.
			CardYearVCLibDateBox.SetDataPath(new Path(TRANSFUSION_REQUEST.sipMovement, AKUZ.Entities.MOVEMENT.siaMovementDate));
			CardYearVCLibDateBox.ButtonVisible = false;
			Connect(CardYearVCLibDateBox);
			// Grid and checked list bind the same reagent collection. Column autosizing is off
			// while the three columns are added and is restored afterwards.
			MonoclonalAntidotReagentsVCLibDataGrid.SetDataPath(TRANSFUSION_REQUEST.sicMonoclonalAntibodyReagents);
			MonoclonalAntidotReagentsVCLibDataGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
			MonoclonalAntidotReagentsVCLibDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(AKUZ.Entities.MONOCLONAL_ANTIBODY_REAGENT.siaSerialNumber), typeof(DbcTextBox)) { Name = "Серия", MinimumWidth = 120 });
			MonoclonalAntidotReagentsVCLibDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(AKUZ.Entities.MONOCLONAL_ANTIBODY_REAGENT.siaUseTill), typeof(DbcDateBox)) { Name = "Годен до", MinimumWidth = 90 });
			MonoclonalAntidotReagentsVCLibDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(AKUZ.Entities.MONOCLONAL_ANTIBODY_REAGENT.sichMonoclonalType)) { Name = "Тип", MinimumWidth = 70 });
			MonoclonalAntidotReagentsVCLibDataGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCellsExceptHeader;
			MonoclonalAntidotReagentsVCLibDataGrid.Order = new OrderBy(AKUZ.Entities.MONOCLONAL_ANTIBODY_REAGENT.sichMonoclonalType);
			Connect(MonoclonalAntidotReagentsVCLibDataGrid);
			// Each checked item is one choice key of the reagent type, and ParentLink maps a
			// checked key to a reagent's MonoclonalType.
			MonoclonalAntidotReagentsDbcCheckedListBox.SetDataPath(TRANSFUSION_REQUEST.sicMonoclonalAntibodyReagents);
			MonoclonalAntidotReagentsDbcCheckedListBox.SetItemsType(typeof(DbcChoiceListBoxItem));
			MonoclonalAntidotReagentsDbcCheckedListBox.ParentLink = new Path(AKUZ.Entities.MONOCLONAL_ANTIBODY_REAGENT.sichMonoclonalType);
			// The cast throws if the type attribute is not described as a choice attribute.
			IChoiceAttributeDescription attrDesc = (IChoiceAttributeDescription)BaseObject.GetAttributeDescription("AKUZ.MONOCLONAL_ANTIBODY_REAGENT", new Path(AKUZ.Entities.MONOCLONAL_ANTIBODY_REAGENT.sichMonoclonalType));
			List<int> choiceKeys = new List<int>();
			IEnumerator<KeyValuePair<int, string>> choices = attrDesc.Pairs;
			// Keys are collected in the order the description enumerates them, and that order
			// becomes the list order.
			while (choices.MoveNext())
			{
				choiceKeys.Add(choices.Current.Key);
			}
			MonoclonalAntidotReagentsDbcCheckedListBox.ItemsList = choiceKeys;
			MonoclonalAntidotReagentsDbcCheckedListBox.Order = new OrderBy(AKUZ.Entities.MONOCLONAL_ANTIBODY_REAGENT.sichMonoclonalType);
			Connect(MonoclonalAntidotReagentsDbcCheckedListBox);
			TextInformationDbcLabel.SetDataPath(TRANSFUSION_REQUEST.siaTextInformation);
			Connect(TextInformationDbcLabel);

		}

		/// <summary>
		/// Runs after the base load and fills the static arrays only while either is null, so later
		/// instances reuse values already in memory. The loop indexes the stored Series and UseTill
		/// arrays up to 4, so both must hold at least four entries. Empty stored strings leave a
		/// slot null. A non-empty UseTill must match "dd.MM.yyyy" or ParseExact throws.
		/// </summary>
		protected override void LoadControlsData()
		{
			base.LoadControlsData();
			if (monoclonalAntibodiesSeries == null || monoclonalAntibodiesUsetill == null)
			{
				monoclonalAntibodiesSeries = new string[4];
				monoclonalAntibodiesUsetill = new DateTime?[4];
				SelectedAntibodies selectedAntibodies = (SelectedAntibodies)MainForm.Form.GetGuiConfig(MonoclonalAntibodiesString, typeof(SelectedAntibodies));
				if (selectedAntibodies != null)
				{
					for (int i = 0; i < monoclonalAntibodiesSeries.Length; i++)
					{
						if (!string.IsNullOrEmpty(selectedAntibodies.Series[i]))
						{
							monoclonalAntibodiesSeries[i] = selectedAntibodies.Series[i];
						}
						if (!string.IsNullOrEmpty(selectedAntibodies.UseTill[i]))
						{
							monoclonalAntibodiesUsetill[i] = DateTime.ParseExact(selectedAntibodies.UseTill[i], "dd.MM.yyyy", null);
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Requests both possible sex attributes so RefreshData can read either one without another
		/// fetch.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection paths = base.GetRequiredAttributes(context);
			paths.Add(new Path(TRANSFUSION_REQUEST.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent,
				AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.sipSex));
			// StepAs treats the movement as a CHILD_REGISTRATION, so this path resolves only for
			// movements of that type.
			paths.Add(new Path(TRANSFUSION_REQUEST.sipMovement, new StepAs("AKUZ.CHILD_REGISTRATION"), AKUZ.Entities.CHILD_REGISTRATION.sipSex));

			return paths;
		}

		public override void RefreshData()
		{
			if (TransfusionRequest != null)
			{
				// A child registration carries its own sex, and any other movement takes it from
				// the patient on the ambulance card.
				if (TransfusionRequest.Movement is AKUZ.Entities.CHILD_REGISTRATION)
				{
					SexComboBox.SetDataPath(new Path(TRANSFUSION_REQUEST.sipMovement, new StepAs("AKUZ.CHILD_REGISTRATION"), AKUZ.Entities.CHILD_REGISTRATION.sipSex));
				}
				else
				{
					SexComboBox.SetDataPath(new Path(TRANSFUSION_REQUEST.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent,
						AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.sipSex));
				}
				Connect(SexComboBox);

				// The information line is shown only when TextInformation is not empty. State
				// value 6 turns it red, and any other state turns it green.
				TextInformationPanel.Visible = !TransfusionRequest.TextInformation.IsEmpty;
				if (TransfusionRequest.State.Value == 6)
				{
					TextInformationDbcLabel.ForeColor = Color.Red;
				}
				else
				{
					TextInformationDbcLabel.ForeColor = Color.Green;
				}
			}
			// Passes false, so setEnabled only sets read-only flags. The base refresh that follows
			// then reloads every control once.
			setEnabled(false);
			base.RefreshData();
		}

		/// <summary>
		/// When the base allows closing and data is kept, this compares the static arrays with the
		/// stored config and writes it back only if a slot differs. It relies on LoadControlsData
		/// having filled the arrays.
		/// </summary>
		public override bool CanClose(bool discardData)
		{
			bool res = base.CanClose(discardData);
			if (res && !discardData)
			{
				bool save = false;
				SelectedAntibodies selectedAntibodies = (SelectedAntibodies)MainForm.Form.GetGuiConfig(MonoclonalAntibodiesString, typeof(SelectedAntibodies));
				if (selectedAntibodies == null)
				{
					// A fresh config has null entries, so each slot compares unequal to the empty
					// string or value and is written, and save becomes true.
					selectedAntibodies = new SelectedAntibodies
						{
							Series = new string[monoclonalAntibodiesSeries.Length],
							UseTill = new string[monoclonalAntibodiesUsetill.Length]
						};
				}
				for (int i = 0; i < monoclonalAntibodiesSeries.Length; i++)
				{
					// A null slot is compared as the empty string. For example, a stored "" and a
					// null slot match and nothing is written.
					if (!string.Equals(selectedAntibodies.Series[i], monoclonalAntibodiesSeries[i] ?? string.Empty))
					{
						selectedAntibodies.Series[i] = monoclonalAntibodiesSeries[i] ?? string.Empty;
						save = true;
					}
				}
				for (int i = 0; i < monoclonalAntibodiesUsetill.Length; i++)
				{
					// Dates are stored as "dd.MM.yyyy", the same format LoadControlsData parses,
					// and a missing date is stored as an empty string.
					string monoclonalAntibodyUsetill = string.Empty;
					if (monoclonalAntibodiesUsetill[i].HasValue)
					{
						monoclonalAntibodyUsetill = monoclonalAntibodiesUsetill[i].Value.ToString("dd.MM.yyyy");
					}

					if (!string.Equals(selectedAntibodies.UseTill[i], monoclonalAntibodyUsetill))
					{
						selectedAntibodies.UseTill[i] = monoclonalAntibodyUsetill;
						save = true;
					}
				}

				if (save)
				{
					MainForm.Form.SetGuiConfig(MonoclonalAntibodiesString, selectedAntibodies);
				}
			}
			return res;
		}

		/// <summary>
		/// Re-applies the read-only rules for the new request type and refreshes the affected
		/// controls at once.
		/// </summary>
		private void RequestTypeDbcComboBoxTbl_OnEdited(object sender, EventArgs e)
		{
			setEnabled(true);
		}

		/// <summary>
		/// Copies the chosen MKB entry's name into Diagnosis, using the name fetched in
		/// CustomInitControls, then redraws only that box. Nothing happens when no MKB object is
		/// selected.
		/// </summary>
		void MKBCodeDbcTextBox_OnEdited(object sender, System.EventArgs e)
		{
			AKUZ.Entities.MKB mkb = MKBCodeDbcTextBox.DataObject as AKUZ.Entities.MKB;
			if (mkb != null)
			{
				TransfusionRequest.Diagnosis.Value = mkb.Name.Value;
				DiagnosisDbcTextBox.RefreshData();
			}
		}

		/// <summary>
		/// Builds up to two filters for post selection: one matching the resource's division branch
		/// to the configured main LPU, and one matching the current post's division. Either stays
		/// null when its setting is missing.
		/// </summary>
		void PostVCLibLinkBox_OnSelecting(object sender, System.EventArgs e)
		{
			//create filters
			Lexem lpuFilter = null;
			if (LocalConfiguration.LpuMain != null)
			{
				lpuFilter = new Criterion(new Path(AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipLpuMain), new PriteTra.Expression.BaseObjectOperand(LocalConfiguration.LpuMain, null));
			}

			Lexem divisionFilter = null;
			if (LocalConfiguration.CurrentPost != null)
			{
				divisionFilter = new Criterion(AKUZ.Entities.RESOURCE.sipDivision, new PriteTra.Expression.BaseObjectOperand(LocalConfiguration.CurrentPost.Division, null));
			}

			//apply filters
			if (SupervisorClientModule.IsLoaded)
			{
				// In the supervisor module the division filter is preferred, with the LPU filter
				// used only when there is no current post.
				PostVCLibLinkBox.PreferredFilter = divisionFilter ?? lpuFilter;
			}
			else
				if (LocalAdminClientModule.IsLoaded)
				{
					PostVCLibLinkBox.HiddenFilter = lpuFilter;
					PostVCLibLinkBox.PreferredFilter = divisionFilter;
				}
				else
				{
					PostVCLibLinkBox.HiddenFilter = divisionFilter;
				}
		}

		/// <summary>
		/// Redraws the grid so rows follow the items just checked or unchecked.
		/// </summary>
		private void MonoclonalAntidotReagentsDbcCheckedListBox_OnEdited(object sender, System.EventArgs e)
		{
			MonoclonalAntidotReagentsVCLibDataGrid.RefreshData();
		}

		/// <summary>
		/// Prefills the first added reagent from the remembered values for its type. For example,
		/// type 2 with a remembered series gets that serial number. Empty series or missing dates
		/// leave the fields untouched. The type value must lie in 0..3 to index the arrays.
		/// </summary>
		private void MonoclonalAntidotReagentsDbcCheckedListBox_OnAdded(object sender, DbcListViewEventArgs e)
		{
			var monoclonalAntibodyReagent = (AKUZ.Entities.MONOCLONAL_ANTIBODY_REAGENT)e.DataObjects[0];
			string series = monoclonalAntibodiesSeries[monoclonalAntibodyReagent.MonoclonalType.Value];
			if (!string.IsNullOrEmpty(series))
			{
				monoclonalAntibodyReagent.SerialNumber.Value = series;
			}
			DateTime? useTill = monoclonalAntibodiesUsetill[monoclonalAntibodyReagent.MonoclonalType.Value];
			if (useTill.HasValue)
			{
				monoclonalAntibodyReagent.UseTill.Value = useTill.Value;
			}
		}

		/// <summary>
		/// Remembers what the user types in the grid, per reagent type, for CanClose to save and
		/// OnAdded to reuse. Only a non-empty series or a real DateTime is stored, so clearing a
		/// cell keeps the previous value. Senders that are not data controls are ignored.
		/// </summary>
		private void MonoclonalAntidotReagentsVCLibDataGrid_ColumnDataContolEdited(object sender, System.EventArgs e)
		{
			IDataControl dc = sender as IDataControl;
			if (dc == null)
			{
				return;
			}
			int monoclonalType = (int)dc.DataObject.GetAttribute(new Path(AKUZ.Entities.MONOCLONAL_ANTIBODY_REAGENT.sichMonoclonalType));

			if (dc.DataPath == new Path(AKUZ.Entities.MONOCLONAL_ANTIBODY_REAGENT.siaSerialNumber))
			{
				string series = dc.DataObject.GetAttributeAsString(dc.DataPath);
				if (!string.IsNullOrEmpty(series))
				{
					monoclonalAntibodiesSeries[monoclonalType] = series;
				}
			}
			if (dc.DataPath == new Path(AKUZ.Entities.MONOCLONAL_ANTIBODY_REAGENT.siaUseTill))
			{
				object useTill = dc.DataObject.GetAttribute(dc.DataPath);
				if (useTill is DateTime)
				{
					monoclonalAntibodiesUsetill[monoclonalType] = (DateTime)useTill;
				}
			}
		}

		#region private methods
		/// <summary>
		/// A state above 2 makes the whole form read-only. Otherwise, request type 0 locks the ten
		/// request fields, and any state other than 1 locks the blood analysis fields and the post.
		/// For example, state 2 with type 0 locks both groups, while state 1 with type 1 leaves
		/// both editable. A null request changes nothing.
		/// </summary>
		private void setEnabled(bool userAction)
		{
			if (TransfusionRequest != null)
			{
				if (TransfusionRequest.State.Value > 2)
				{
					ForceReadOnly = true;
				}
				else
				{
					ForceReadOnly = false;
					IsCitoDbcCheckBox.ForceReadOnly = TransfusionRequest.RequestType.Value == 0;
					ForDivisionDbcCheckBox.ForceReadOnly = TransfusionRequest.RequestType.Value == 0;
					TaskTypeDbcTextBox.ForceReadOnly = TransfusionRequest.RequestType.Value == 0;
					OperationDateVCLibDateBox.ForceReadOnly = TransfusionRequest.RequestType.Value == 0;
					OperationTimeVCLibDateBox.ForceReadOnly = TransfusionRequest.RequestType.Value == 0;
					BloodRequestItemsDbcListView2.ForceReadOnly = TransfusionRequest.RequestType.Value == 0;
					MKBCodeDbcTextBox.ForceReadOnly = TransfusionRequest.RequestType.Value == 0;
					DiagnosisDbcTextBox.ForceReadOnly = TransfusionRequest.RequestType.Value == 0;
					TransfusionAnamnesDbcTextBox.ForceReadOnly = TransfusionRequest.RequestType.Value == 0;
					ColloidsTransfusionsDbcTextBox.ForceReadOnly = TransfusionRequest.RequestType.Value == 0;
					BloodGroupDbcComboBoxTbl.ForceReadOnly = (TransfusionRequest.State.Value != 1);
					RhFactorDbcComboBoxTbl.ForceReadOnly = (TransfusionRequest.State.Value != 1);
					NeedPhenotypeDbcCheckBox.ForceReadOnly = (TransfusionRequest.State.Value != 1);
					MonoclonalAntidotReagentsDbcCheckedListBox.ForceReadOnly = (TransfusionRequest.State.Value != 1);
					MonoclonalAntidotReagentsVCLibDataGrid.ForceReadOnly = (TransfusionRequest.State.Value != 1);
					PostVCLibLinkBox.ForceReadOnly = (TransfusionRequest.State.Value != 1);
					// Refreshes each affected control right away on a user action, because no base
					// refresh follows that call.
					if (userAction)
					{
						IsCitoDbcCheckBox.RefreshData();
						ForDivisionDbcCheckBox.RefreshData();
						TaskTypeDbcTextBox.RefreshData();
						OperationDateVCLibDateBox.RefreshData();
						OperationTimeVCLibDateBox.RefreshData();
						BloodRequestItemsDbcListView2.RefreshData();
						MKBCodeDbcTextBox.RefreshData();
						DiagnosisDbcTextBox.RefreshData();
						TransfusionAnamnesDbcTextBox.RefreshData();
						ColloidsTransfusionsDbcTextBox.RefreshData();
						BloodGroupDbcComboBoxTbl.RefreshData();
						RhFactorDbcComboBoxTbl.RefreshData();
						NeedPhenotypeDbcCheckBox.RefreshData();
						MonoclonalAntidotReagentsDbcCheckedListBox.RefreshData();
						MonoclonalAntidotReagentsVCLibDataGrid.RefreshData();
						PostVCLibLinkBox.RefreshData();
					}
				}
			}
		}
		#endregion

		#region Component Designer
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer container and its components before the base cleanup.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the control tree, with layout suspended until the end. It wires the event
		/// handlers above and sets the requisition number, state, card and patient fields
		/// read-only. Controls are added in reverse of their visual order, so the docked card group
		/// sits on top.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.RequisitionDateLabel = new System.Windows.Forms.Label();
			this.RequisitionNumberLabel = new System.Windows.Forms.Label();
			this.TaskTypeLabel = new System.Windows.Forms.Label();
			this.OperationDateLabel = new System.Windows.Forms.Label();
			this.OperationTimeLabel = new System.Windows.Forms.Label();
			this.MKBCodeLabel = new System.Windows.Forms.Label();
			this.DiagnosisLabel = new System.Windows.Forms.Label();
			this.ColloidsTransfusionsLabel = new System.Windows.Forms.Label();
			this.TransfusionAnamnesLabel = new System.Windows.Forms.Label();
			this.PostLabel = new System.Windows.Forms.Label();
			this.BloodGroupLabel = new System.Windows.Forms.Label();
			this.RequestTypeLabel = new System.Windows.Forms.Label();
			this.StateLabel = new System.Windows.Forms.Label();
			this.RhFactorLabel = new System.Windows.Forms.Label();
			this.ForDivisionDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.RequisitionDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.RequisitionNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.TaskTypeDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.IsCitoDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.OperationDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.OperationTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.MKBCodeDbcTextBox = new PriteTra.UI.MKBCodeLinkBox();
			this.DiagnosisDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.ColloidsTransfusionsDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.TransfusionAnamnesDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.NeedPhenotypeDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.BloodGroupDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.RequestTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.StateDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.RhFactorDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.BloodRequestItemsDbcListView2 = new PriteTra.UI.DbcListView2();
			this.MedCardGroupBox = new System.Windows.Forms.GroupBox();
			this.BirthdateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.SexComboBox = new PriteTra.UI.DbcComboBoxTbl();
			this.FatherNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.FirstNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.LastNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.CardYearVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.CardNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.CommonTabPage = new System.Windows.Forms.TabPage();
			this.panel4 = new System.Windows.Forms.Panel();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.MonoclonalAntidotReagentsDbcCheckedListBox = new PriteTra.UI.DbcCheckedListBox();
			this.MonoclonalAntidotReagentsVCLibDataGrid = new PriteTra.UI.DbcDataGridView();
			this.panel3 = new System.Windows.Forms.Panel();
			this.TextInformationPanel = new System.Windows.Forms.Panel();
			this.TextInformationDbcLabel = new PriteTra.UI.DbcLabel();
			this.panel5 = new System.Windows.Forms.Panel();
			this.RequestTabPage = new System.Windows.Forms.TabPage();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.DeleteLinkLabel = new System.Windows.Forms.LinkLabel();
			this.AddLinkLabel = new System.Windows.Forms.LinkLabel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.panel1 = new System.Windows.Forms.Panel();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.MedCardGroupBox.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.CommonTabPage.SuspendLayout();
			this.panel4.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.MonoclonalAntidotReagentsVCLibDataGrid)).BeginInit();
			this.panel3.SuspendLayout();
			this.TextInformationPanel.SuspendLayout();
			this.panel5.SuspendLayout();
			this.RequestTabPage.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// RequisitionDateLabel
			// 
			this.RequisitionDateLabel.AutoSize = true;
			this.RequisitionDateLabel.Location = new System.Drawing.Point(10, 9);
			this.RequisitionDateLabel.Name = "RequisitionDateLabel";
			this.RequisitionDateLabel.Size = new System.Drawing.Size(75, 13);
			this.RequisitionDateLabel.TabIndex = 0;
			this.RequisitionDateLabel.Text = "Дата заявки:";
			// 
			// RequisitionNumberLabel
			// 
			this.RequisitionNumberLabel.AutoSize = true;
			this.RequisitionNumberLabel.Location = new System.Drawing.Point(3, 6);
			this.RequisitionNumberLabel.Name = "RequisitionNumberLabel";
			this.RequisitionNumberLabel.Size = new System.Drawing.Size(83, 13);
			this.RequisitionNumberLabel.TabIndex = 0;
			this.RequisitionNumberLabel.Text = "Номер заявки:";
			// 
			// TaskTypeLabel
			// 
			this.TaskTypeLabel.AutoSize = true;
			this.TaskTypeLabel.Location = new System.Drawing.Point(3, 32);
			this.TaskTypeLabel.Name = "TaskTypeLabel";
			this.TaskTypeLabel.Size = new System.Drawing.Size(146, 13);
			this.TaskTypeLabel.TabIndex = 4;
			this.TaskTypeLabel.Text = "Показания к переливанию:";
			// 
			// OperationDateLabel
			// 
			this.OperationDateLabel.AutoSize = true;
			this.OperationDateLabel.Location = new System.Drawing.Point(3, 58);
			this.OperationDateLabel.Name = "OperationDateLabel";
			this.OperationDateLabel.Size = new System.Drawing.Size(175, 13);
			this.OperationDateLabel.TabIndex = 6;
			this.OperationDateLabel.Text = "Дата предполагаемой операции:";
			// 
			// OperationTimeLabel
			// 
			this.OperationTimeLabel.AutoSize = true;
			this.OperationTimeLabel.Location = new System.Drawing.Point(3, 84);
			this.OperationTimeLabel.Name = "OperationTimeLabel";
			this.OperationTimeLabel.Size = new System.Drawing.Size(182, 13);
			this.OperationTimeLabel.TabIndex = 8;
			this.OperationTimeLabel.Text = "Время предполагаемой операции:";
			// 
			// MKBCodeLabel
			// 
			this.MKBCodeLabel.AutoSize = true;
			this.MKBCodeLabel.Location = new System.Drawing.Point(33, 110);
			this.MKBCodeLabel.Name = "MKBCodeLabel";
			this.MKBCodeLabel.Size = new System.Drawing.Size(55, 13);
			this.MKBCodeLabel.TabIndex = 0;
			this.MKBCodeLabel.Text = "Код МКБ:";
			// 
			// DiagnosisLabel
			// 
			this.DiagnosisLabel.AutoSize = true;
			this.DiagnosisLabel.Location = new System.Drawing.Point(189, 110);
			this.DiagnosisLabel.Name = "DiagnosisLabel";
			this.DiagnosisLabel.Size = new System.Drawing.Size(54, 13);
			this.DiagnosisLabel.TabIndex = 2;
			this.DiagnosisLabel.Text = "Диагноз:";
			// 
			// ColloidsTransfusionsLabel
			// 
			this.ColloidsTransfusionsLabel.AutoSize = true;
			this.ColloidsTransfusionsLabel.Location = new System.Drawing.Point(71, 190);
			this.ColloidsTransfusionsLabel.Name = "ColloidsTransfusionsLabel";
			this.ColloidsTransfusionsLabel.Size = new System.Drawing.Size(172, 13);
			this.ColloidsTransfusionsLabel.TabIndex = 6;
			this.ColloidsTransfusionsLabel.Text = "Переливания коллоидных р-ров:";
			// 
			// TransfusionAnamnesLabel
			// 
			this.TransfusionAnamnesLabel.AutoSize = true;
			this.TransfusionAnamnesLabel.Location = new System.Drawing.Point(32, 136);
			this.TransfusionAnamnesLabel.Name = "TransfusionAnamnesLabel";
			this.TransfusionAnamnesLabel.Size = new System.Drawing.Size(211, 13);
			this.TransfusionAnamnesLabel.TabIndex = 4;
			this.TransfusionAnamnesLabel.Text = "Акушерский, трансфузионный анамнез:";
			// 
			// PostLabel
			// 
			this.PostLabel.AutoSize = true;
			this.PostLabel.Location = new System.Drawing.Point(3, 9);
			this.PostLabel.Name = "PostLabel";
			this.PostLabel.Size = new System.Drawing.Size(68, 13);
			this.PostLabel.TabIndex = 11;
			this.PostLabel.Text = "Должность:";
			// 
			// BloodGroupLabel
			// 
			this.BloodGroupLabel.AutoSize = true;
			this.BloodGroupLabel.Location = new System.Drawing.Point(5, 6);
			this.BloodGroupLabel.Name = "BloodGroupLabel";
			this.BloodGroupLabel.Size = new System.Drawing.Size(78, 13);
			this.BloodGroupLabel.TabIndex = 0;
			this.BloodGroupLabel.Text = "Группа крови:";
			// 
			// RequestTypeLabel
			// 
			this.RequestTypeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.RequestTypeLabel.AutoSize = true;
			this.RequestTypeLabel.Location = new System.Drawing.Point(419, 9);
			this.RequestTypeLabel.Name = "RequestTypeLabel";
			this.RequestTypeLabel.Size = new System.Drawing.Size(68, 13);
			this.RequestTypeLabel.TabIndex = 2;
			this.RequestTypeLabel.Text = "Тип заявки:";
			// 
			// StateLabel
			// 
			this.StateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.StateLabel.AutoSize = true;
			this.StateLabel.Location = new System.Drawing.Point(428, 8);
			this.StateLabel.Name = "StateLabel";
			this.StateLabel.Size = new System.Drawing.Size(103, 13);
			this.StateLabel.TabIndex = 13;
			this.StateLabel.Text = "Состояние заявки:";
			// 
			// RhFactorLabel
			// 
			this.RhFactorLabel.AutoSize = true;
			this.RhFactorLabel.Location = new System.Drawing.Point(243, 6);
			this.RhFactorLabel.Name = "RhFactorLabel";
			this.RhFactorLabel.Size = new System.Drawing.Size(80, 13);
			this.RhFactorLabel.TabIndex = 2;
			this.RhFactorLabel.Text = "Резус фактор:";
			// 
			// ForDivisionDbcCheckBox
			// 
			this.ForDivisionDbcCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ForDivisionDbcCheckBox.AutoSize = true;
			this.ForDivisionDbcCheckBox.Location = new System.Drawing.Point(627, 6);
			this.ForDivisionDbcCheckBox.Name = "ForDivisionDbcCheckBox";
			this.ForDivisionDbcCheckBox.Size = new System.Drawing.Size(56, 17);
			this.ForDivisionDbcCheckBox.TabIndex = 2;
			this.ForDivisionDbcCheckBox.Text = "ОРИТ";
			this.ForDivisionDbcCheckBox.UseVisualStyleBackColor = true;
			// 
			// RequisitionDateVCLibDateBox
			// 
			this.RequisitionDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.RequisitionDateVCLibDateBox.Location = new System.Drawing.Point(101, 7);
			this.RequisitionDateVCLibDateBox.Name = "RequisitionDateVCLibDateBox";
			this.RequisitionDateVCLibDateBox.Size = new System.Drawing.Size(146, 20);
			this.RequisitionDateVCLibDateBox.TabIndex = 1;
			// 
			// RequisitionNumberDbcTextBox
			// 
			this.RequisitionNumberDbcTextBox.ForceReadOnly = true;
			this.RequisitionNumberDbcTextBox.Location = new System.Drawing.Point(94, 3);
			this.RequisitionNumberDbcTextBox.Name = "RequisitionNumberDbcTextBox";
			this.RequisitionNumberDbcTextBox.Size = new System.Drawing.Size(146, 20);
			this.RequisitionNumberDbcTextBox.TabIndex = 0;
			// 
			// TaskTypeDbcTextBox
			// 
			this.TaskTypeDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.TaskTypeDbcTextBox.Location = new System.Drawing.Point(249, 29);
			this.TaskTypeDbcTextBox.Name = "TaskTypeDbcTextBox";
			this.TaskTypeDbcTextBox.Size = new System.Drawing.Size(428, 20);
			this.TaskTypeDbcTextBox.TabIndex = 3;
			// 
			// IsCitoDbcCheckBox
			// 
			this.IsCitoDbcCheckBox.AutoSize = true;
			this.IsCitoDbcCheckBox.Location = new System.Drawing.Point(249, 5);
			this.IsCitoDbcCheckBox.Name = "IsCitoDbcCheckBox";
			this.IsCitoDbcCheckBox.Size = new System.Drawing.Size(153, 17);
			this.IsCitoDbcCheckBox.TabIndex = 1;
			this.IsCitoDbcCheckBox.Text = "Признак срочной заявки";
			this.IsCitoDbcCheckBox.UseVisualStyleBackColor = true;
			// 
			// OperationDateVCLibDateBox
			// 
			this.OperationDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.OperationDateVCLibDateBox.Location = new System.Drawing.Point(249, 55);
			this.OperationDateVCLibDateBox.Name = "OperationDateVCLibDateBox";
			this.OperationDateVCLibDateBox.Size = new System.Drawing.Size(153, 20);
			this.OperationDateVCLibDateBox.TabIndex = 4;
			// 
			// OperationTimeVCLibDateBox
			// 
			this.OperationTimeVCLibDateBox.DateTimeFormat = "HH:mm";
			this.OperationTimeVCLibDateBox.EditTextInShortDateFromat = true;
			this.OperationTimeVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
			this.OperationTimeVCLibDateBox.Location = new System.Drawing.Point(249, 81);
			this.OperationTimeVCLibDateBox.Name = "OperationTimeVCLibDateBox";
			this.OperationTimeVCLibDateBox.Size = new System.Drawing.Size(153, 20);
			this.OperationTimeVCLibDateBox.TabIndex = 5;
			// 
			// MKBCodeDbcTextBox
			// 
			this.MKBCodeDbcTextBox.EnteredText = "";
			this.MKBCodeDbcTextBox.Location = new System.Drawing.Point(94, 107);
			this.MKBCodeDbcTextBox.Name = "MKBCodeDbcTextBox";
			this.MKBCodeDbcTextBox.Size = new System.Drawing.Size(81, 20);
			this.MKBCodeDbcTextBox.TabIndex = 6;
			this.MKBCodeDbcTextBox.OnEdited += new System.EventHandler(this.MKBCodeDbcTextBox_OnEdited);
			// 
			// DiagnosisDbcTextBox
			// 
			this.DiagnosisDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.DiagnosisDbcTextBox.Location = new System.Drawing.Point(249, 107);
			this.DiagnosisDbcTextBox.Name = "DiagnosisDbcTextBox";
			this.DiagnosisDbcTextBox.Size = new System.Drawing.Size(428, 20);
			this.DiagnosisDbcTextBox.TabIndex = 7;
			// 
			// ColloidsTransfusionsDbcTextBox
			// 
			this.ColloidsTransfusionsDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ColloidsTransfusionsDbcTextBox.Location = new System.Drawing.Point(249, 187);
			this.ColloidsTransfusionsDbcTextBox.Multiline = true;
			this.ColloidsTransfusionsDbcTextBox.Name = "ColloidsTransfusionsDbcTextBox";
			this.ColloidsTransfusionsDbcTextBox.Size = new System.Drawing.Size(428, 48);
			this.ColloidsTransfusionsDbcTextBox.TabIndex = 9;
			// 
			// TransfusionAnamnesDbcTextBox
			// 
			this.TransfusionAnamnesDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.TransfusionAnamnesDbcTextBox.Location = new System.Drawing.Point(249, 133);
			this.TransfusionAnamnesDbcTextBox.Multiline = true;
			this.TransfusionAnamnesDbcTextBox.Name = "TransfusionAnamnesDbcTextBox";
			this.TransfusionAnamnesDbcTextBox.Size = new System.Drawing.Size(428, 48);
			this.TransfusionAnamnesDbcTextBox.TabIndex = 8;
			// 
			// NeedPhenotypeDbcCheckBox
			// 
			this.NeedPhenotypeDbcCheckBox.AutoSize = true;
			this.NeedPhenotypeDbcCheckBox.Location = new System.Drawing.Point(496, 5);
			this.NeedPhenotypeDbcCheckBox.Name = "NeedPhenotypeDbcCheckBox";
			this.NeedPhenotypeDbcCheckBox.Size = new System.Drawing.Size(183, 17);
			this.NeedPhenotypeDbcCheckBox.TabIndex = 9;
			this.NeedPhenotypeDbcCheckBox.Text = "Необходим анализ на фенотип";
			this.NeedPhenotypeDbcCheckBox.UseVisualStyleBackColor = true;
			// 
			// PostVCLibLinkBox
			// 
			this.PostVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.PostVCLibLinkBox.EnteredText = "";
			this.PostVCLibLinkBox.Location = new System.Drawing.Point(89, 6);
			this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
			this.PostVCLibLinkBox.Size = new System.Drawing.Size(333, 20);
			this.PostVCLibLinkBox.TabIndex = 12;
			this.PostVCLibLinkBox.OnSelecting += new System.EventHandler(this.PostVCLibLinkBox_OnSelecting);
			// 
			// BloodGroupDbcComboBoxTbl
			// 
			this.BloodGroupDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.BloodGroupDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.BloodGroupDbcComboBoxTbl.FormattingEnabled = true;
			this.BloodGroupDbcComboBoxTbl.Location = new System.Drawing.Point(91, 3);
			this.BloodGroupDbcComboBoxTbl.Name = "BloodGroupDbcComboBoxTbl";
			this.BloodGroupDbcComboBoxTbl.Size = new System.Drawing.Size(146, 21);
			this.BloodGroupDbcComboBoxTbl.TabIndex = 1;
			// 
			// RequestTypeDbcComboBoxTbl
			// 
			this.RequestTypeDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.RequestTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.RequestTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.RequestTypeDbcComboBoxTbl.FormattingEnabled = true;
			this.RequestTypeDbcComboBoxTbl.Location = new System.Drawing.Point(493, 6);
			this.RequestTypeDbcComboBoxTbl.Name = "RequestTypeDbcComboBoxTbl";
			this.RequestTypeDbcComboBoxTbl.Size = new System.Drawing.Size(197, 21);
			this.RequestTypeDbcComboBoxTbl.TabIndex = 3;
			this.RequestTypeDbcComboBoxTbl.OnEdited += new System.EventHandler(this.RequestTypeDbcComboBoxTbl_OnEdited);
			// 
			// StateDbcComboBoxTbl
			// 
			this.StateDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.StateDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.StateDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.StateDbcComboBoxTbl.ForceReadOnly = true;
			this.StateDbcComboBoxTbl.FormattingEnabled = true;
			this.StateDbcComboBoxTbl.Location = new System.Drawing.Point(537, 5);
			this.StateDbcComboBoxTbl.Name = "StateDbcComboBoxTbl";
			this.StateDbcComboBoxTbl.Size = new System.Drawing.Size(146, 21);
			this.StateDbcComboBoxTbl.TabIndex = 0;
			// 
			// RhFactorDbcComboBoxTbl
			// 
			this.RhFactorDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.RhFactorDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.RhFactorDbcComboBoxTbl.FormattingEnabled = true;
			this.RhFactorDbcComboBoxTbl.Location = new System.Drawing.Point(329, 3);
			this.RhFactorDbcComboBoxTbl.Name = "RhFactorDbcComboBoxTbl";
			this.RhFactorDbcComboBoxTbl.Size = new System.Drawing.Size(146, 21);
			this.RhFactorDbcComboBoxTbl.TabIndex = 3;
			// 
			// BloodRequestItemsDbcListView2
			// 
			this.BloodRequestItemsDbcListView2.CanOpenObjects = true;
			this.BloodRequestItemsDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.BloodRequestItemsDbcListView2.ForceReadOnly = false;
			this.BloodRequestItemsDbcListView2.FullRowSelect = true;
			this.BloodRequestItemsDbcListView2.GridLines = true;
			this.BloodRequestItemsDbcListView2.HideSelection = false;
			this.BloodRequestItemsDbcListView2.ListContext = "ChildList";
			this.BloodRequestItemsDbcListView2.Location = new System.Drawing.Point(3, 16);
			this.BloodRequestItemsDbcListView2.Name = "BloodRequestItemsDbcListView2";
			this.BloodRequestItemsDbcListView2.SelectedObject = null;
			this.BloodRequestItemsDbcListView2.ShowItemToolTips = true;
			this.BloodRequestItemsDbcListView2.Size = new System.Drawing.Size(680, 121);
			this.BloodRequestItemsDbcListView2.StyleType = null;
			this.BloodRequestItemsDbcListView2.TabIndex = 0;
			this.BloodRequestItemsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.BloodRequestItemsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// MedCardGroupBox
			// 
			this.MedCardGroupBox.Controls.Add(this.BirthdateVCLibDateBox);
			this.MedCardGroupBox.Controls.Add(this.SexComboBox);
			this.MedCardGroupBox.Controls.Add(this.FatherNameDbcTextBox);
			this.MedCardGroupBox.Controls.Add(this.FirstNameDbcTextBox);
			this.MedCardGroupBox.Controls.Add(this.LastNameDbcTextBox);
			this.MedCardGroupBox.Controls.Add(this.CardYearVCLibDateBox);
			this.MedCardGroupBox.Controls.Add(this.CardNumberDbcTextBox);
			this.MedCardGroupBox.Controls.Add(this.label7);
			this.MedCardGroupBox.Controls.Add(this.label6);
			this.MedCardGroupBox.Controls.Add(this.label5);
			this.MedCardGroupBox.Controls.Add(this.label4);
			this.MedCardGroupBox.Controls.Add(this.label3);
			this.MedCardGroupBox.Controls.Add(this.label2);
			this.MedCardGroupBox.Controls.Add(this.label1);
			this.MedCardGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
			this.MedCardGroupBox.Location = new System.Drawing.Point(0, 0);
			this.MedCardGroupBox.Name = "MedCardGroupBox";
			this.MedCardGroupBox.Size = new System.Drawing.Size(700, 146);
			this.MedCardGroupBox.TabIndex = 0;
			this.MedCardGroupBox.TabStop = false;
			this.MedCardGroupBox.Text = "Карта стационара";
			// 
			// BirthdateVCLibDateBox
			// 
			this.BirthdateVCLibDateBox.EditTextInShortDateFromat = true;
			this.BirthdateVCLibDateBox.ForceReadOnly = true;
			this.BirthdateVCLibDateBox.Location = new System.Drawing.Point(344, 120);
			this.BirthdateVCLibDateBox.Name = "BirthdateVCLibDateBox";
			this.BirthdateVCLibDateBox.Size = new System.Drawing.Size(146, 20);
			this.BirthdateVCLibDateBox.TabIndex = 13;
			// 
			// SexComboBox
			// 
			this.SexComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SexComboBox.EnumAutoFillMode = true;
			this.SexComboBox.ForceReadOnly = true;
			this.SexComboBox.FormattingEnabled = true;
			this.SexComboBox.Location = new System.Drawing.Point(101, 120);
			this.SexComboBox.Name = "SexComboBox";
			this.SexComboBox.Size = new System.Drawing.Size(146, 21);
			this.SexComboBox.TabIndex = 11;
			// 
			// FatherNameDbcTextBox
			// 
			this.FatherNameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.FatherNameDbcTextBox.ForceReadOnly = true;
			this.FatherNameDbcTextBox.Location = new System.Drawing.Point(101, 94);
			this.FatherNameDbcTextBox.Name = "FatherNameDbcTextBox";
			this.FatherNameDbcTextBox.Size = new System.Drawing.Size(589, 20);
			this.FatherNameDbcTextBox.TabIndex = 9;
			// 
			// FirstNameDbcTextBox
			// 
			this.FirstNameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.FirstNameDbcTextBox.ForceReadOnly = true;
			this.FirstNameDbcTextBox.Location = new System.Drawing.Point(101, 68);
			this.FirstNameDbcTextBox.Name = "FirstNameDbcTextBox";
			this.FirstNameDbcTextBox.Size = new System.Drawing.Size(589, 20);
			this.FirstNameDbcTextBox.TabIndex = 7;
			// 
			// LastNameDbcTextBox
			// 
			this.LastNameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.LastNameDbcTextBox.ForceReadOnly = true;
			this.LastNameDbcTextBox.Location = new System.Drawing.Point(101, 42);
			this.LastNameDbcTextBox.Name = "LastNameDbcTextBox";
			this.LastNameDbcTextBox.Size = new System.Drawing.Size(589, 20);
			this.LastNameDbcTextBox.TabIndex = 5;
			// 
			// CardYearVCLibDateBox
			// 
			this.CardYearVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.CardYearVCLibDateBox.DateTimeFormat = "yyyy";
			this.CardYearVCLibDateBox.EditTextInShortDateFromat = true;
			this.CardYearVCLibDateBox.ForceReadOnly = true;
			this.CardYearVCLibDateBox.Location = new System.Drawing.Point(609, 16);
			this.CardYearVCLibDateBox.Name = "CardYearVCLibDateBox";
			this.CardYearVCLibDateBox.Size = new System.Drawing.Size(81, 20);
			this.CardYearVCLibDateBox.TabIndex = 3;
			// 
			// CardNumberDbcTextBox
			// 
			this.CardNumberDbcTextBox.ForceReadOnly = true;
			this.CardNumberDbcTextBox.Location = new System.Drawing.Point(101, 16);
			this.CardNumberDbcTextBox.Name = "CardNumberDbcTextBox";
			this.CardNumberDbcTextBox.Size = new System.Drawing.Size(146, 20);
			this.CardNumberDbcTextBox.TabIndex = 1;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(253, 123);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(89, 13);
			this.label7.TabIndex = 12;
			this.label7.Text = "Дата рождения:";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(10, 122);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(27, 13);
			this.label6.TabIndex = 10;
			this.label6.Text = "Пол";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(10, 97);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(57, 13);
			this.label5.TabIndex = 8;
			this.label5.Text = "Отчество:";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(10, 71);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(32, 13);
			this.label4.TabIndex = 6;
			this.label4.Text = "Имя:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(10, 45);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(59, 13);
			this.label3.TabIndex = 4;
			this.label3.Text = "Фамилия:";
			// 
			// label2
			// 
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(575, 19);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(28, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "Год:";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(10, 19);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(78, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Номер карты:";
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.CommonTabPage);
			this.tabControl1.Controls.Add(this.RequestTabPage);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 178);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(700, 412);
			this.tabControl1.TabIndex = 2;
			// 
			// CommonTabPage
			// 
			this.CommonTabPage.Controls.Add(this.panel4);
			this.CommonTabPage.Location = new System.Drawing.Point(4, 22);
			this.CommonTabPage.Name = "CommonTabPage";
			this.CommonTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.CommonTabPage.Size = new System.Drawing.Size(692, 386);
			this.CommonTabPage.TabIndex = 0;
			this.CommonTabPage.Text = "Общая инфомация";
			this.CommonTabPage.UseVisualStyleBackColor = true;
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.groupBox1);
			this.panel4.Controls.Add(this.TextInformationPanel);
			this.panel4.Controls.Add(this.panel5);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel4.Location = new System.Drawing.Point(3, 3);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(686, 380);
			this.panel4.TabIndex = 15;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.groupBox3);
			this.groupBox1.Controls.Add(this.panel3);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(686, 316);
			this.groupBox1.TabIndex = 10;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Предварительный анализ крови";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.tableLayoutPanel1);
			this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox3.Location = new System.Drawing.Point(3, 43);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(680, 270);
			this.groupBox3.TabIndex = 4;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Использованные цоликлоны";
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 2;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28.57143F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 71.42857F));
			this.tableLayoutPanel1.Controls.Add(this.MonoclonalAntidotReagentsDbcCheckedListBox, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.MonoclonalAntidotReagentsVCLibDataGrid, 1, 0);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 16);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(674, 251);
			this.tableLayoutPanel1.TabIndex = 12;
			// 
			// MonoclonalAntidotReagentsDbcCheckedListBox
			// 
			this.MonoclonalAntidotReagentsDbcCheckedListBox.CheckOnClick = true;
			this.MonoclonalAntidotReagentsDbcCheckedListBox.ColumnsAutoSize = true;
			this.MonoclonalAntidotReagentsDbcCheckedListBox.ColumnWidth = 70;
			this.MonoclonalAntidotReagentsDbcCheckedListBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.MonoclonalAntidotReagentsDbcCheckedListBox.EnableCheckCorrection = true;
			this.MonoclonalAntidotReagentsDbcCheckedListBox.IntegralHeight = false;
			this.MonoclonalAntidotReagentsDbcCheckedListBox.ItemsList = null;
			this.MonoclonalAntidotReagentsDbcCheckedListBox.Location = new System.Drawing.Point(3, 3);
			this.MonoclonalAntidotReagentsDbcCheckedListBox.MultiColumn = true;
			this.MonoclonalAntidotReagentsDbcCheckedListBox.Name = "MonoclonalAntidotReagentsDbcCheckedListBox";
			this.MonoclonalAntidotReagentsDbcCheckedListBox.Size = new System.Drawing.Size(186, 245);
			this.MonoclonalAntidotReagentsDbcCheckedListBox.TabIndex = 0;
			this.MonoclonalAntidotReagentsDbcCheckedListBox.OnAdded += new PriteTra.UI.DbcListViewEventHandler(this.MonoclonalAntidotReagentsDbcCheckedListBox_OnAdded);
			this.MonoclonalAntidotReagentsDbcCheckedListBox.OnEdited += new System.EventHandler(this.MonoclonalAntidotReagentsDbcCheckedListBox_OnEdited);
			// 
			// MonoclonalAntidotReagentsVCLibDataGrid
			// 
			this.MonoclonalAntidotReagentsVCLibDataGrid.AllowUserToAddRows = false;
			this.MonoclonalAntidotReagentsVCLibDataGrid.AllowUserToDeleteRows = false;
			this.MonoclonalAntidotReagentsVCLibDataGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCellsExceptHeader;
			this.MonoclonalAntidotReagentsVCLibDataGrid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
			this.MonoclonalAntidotReagentsVCLibDataGrid.CanAddObjects = false;
			this.MonoclonalAntidotReagentsVCLibDataGrid.CanDeleteObjects = false;
			this.MonoclonalAntidotReagentsVCLibDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.MonoclonalAntidotReagentsVCLibDataGrid.Context = null;
			this.MonoclonalAntidotReagentsVCLibDataGrid.DataObject = null;
			this.MonoclonalAntidotReagentsVCLibDataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.MonoclonalAntidotReagentsVCLibDataGrid.ForceEditable = false;
			this.MonoclonalAntidotReagentsVCLibDataGrid.ForceReadOnly = false;
			this.MonoclonalAntidotReagentsVCLibDataGrid.Location = new System.Drawing.Point(195, 3);
			this.MonoclonalAntidotReagentsVCLibDataGrid.Name = "MonoclonalAntidotReagentsVCLibDataGrid";
			this.MonoclonalAntidotReagentsVCLibDataGrid.ParentControl = null;
			this.MonoclonalAntidotReagentsVCLibDataGrid.Size = new System.Drawing.Size(476, 245);
			this.MonoclonalAntidotReagentsVCLibDataGrid.StyleType = null;
			this.MonoclonalAntidotReagentsVCLibDataGrid.TabIndex = 1;
			this.MonoclonalAntidotReagentsVCLibDataGrid.ColumnDataContolEdited += new System.EventHandler(this.MonoclonalAntidotReagentsVCLibDataGrid_ColumnDataContolEdited);
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.NeedPhenotypeDbcCheckBox);
			this.panel3.Controls.Add(this.BloodGroupDbcComboBoxTbl);
			this.panel3.Controls.Add(this.BloodGroupLabel);
			this.panel3.Controls.Add(this.RhFactorLabel);
			this.panel3.Controls.Add(this.RhFactorDbcComboBoxTbl);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel3.Location = new System.Drawing.Point(3, 16);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(680, 27);
			this.panel3.TabIndex = 10;
			// 
			// TextInformationPanel
			// 
			this.TextInformationPanel.Controls.Add(this.TextInformationDbcLabel);
			this.TextInformationPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.TextInformationPanel.Location = new System.Drawing.Point(0, 316);
			this.TextInformationPanel.Name = "TextInformationPanel";
			this.TextInformationPanel.Size = new System.Drawing.Size(686, 33);
			this.TextInformationPanel.TabIndex = 11;
			// 
			// TextInformationDbcLabel
			// 
			this.TextInformationDbcLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TextInformationDbcLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.TextInformationDbcLabel.Location = new System.Drawing.Point(0, 0);
			this.TextInformationDbcLabel.Name = "TextInformationDbcLabel";
			this.TextInformationDbcLabel.Size = new System.Drawing.Size(686, 33);
			this.TextInformationDbcLabel.TabIndex = 0;
			this.TextInformationDbcLabel.Text = "label8";
			this.TextInformationDbcLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panel5
			// 
			this.panel5.Controls.Add(this.PostLabel);
			this.panel5.Controls.Add(this.StateDbcComboBoxTbl);
			this.panel5.Controls.Add(this.StateLabel);
			this.panel5.Controls.Add(this.PostVCLibLinkBox);
			this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel5.Location = new System.Drawing.Point(0, 349);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(686, 31);
			this.panel5.TabIndex = 14;
			// 
			// RequestTabPage
			// 
			this.RequestTabPage.Controls.Add(this.groupBox2);
			this.RequestTabPage.Controls.Add(this.panel2);
			this.RequestTabPage.Location = new System.Drawing.Point(4, 22);
			this.RequestTabPage.Name = "RequestTabPage";
			this.RequestTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.RequestTabPage.Size = new System.Drawing.Size(692, 386);
			this.RequestTabPage.TabIndex = 1;
			this.RequestTabPage.Text = "Заявка на компоненты крови";
			this.RequestTabPage.UseVisualStyleBackColor = true;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.BloodRequestItemsDbcListView2);
			this.groupBox2.Controls.Add(this.DeleteLinkLabel);
			this.groupBox2.Controls.Add(this.AddLinkLabel);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox2.Location = new System.Drawing.Point(3, 243);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(686, 140);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Элементы заявки:";
			// 
			// DeleteLinkLabel
			// 
			this.DeleteLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.DeleteLinkLabel.AutoSize = true;
			this.DeleteLinkLabel.Location = new System.Drawing.Point(590, 1);
			this.DeleteLinkLabel.Name = "DeleteLinkLabel";
			this.DeleteLinkLabel.Size = new System.Drawing.Size(90, 13);
			this.DeleteLinkLabel.TabIndex = 4;
			this.DeleteLinkLabel.TabStop = true;
			this.DeleteLinkLabel.Text = "Удалить (Delete)";
			// 
			// AddLinkLabel
			// 
			this.AddLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.AddLinkLabel.AutoSize = true;
			this.AddLinkLabel.Location = new System.Drawing.Point(492, 1);
			this.AddLinkLabel.Name = "AddLinkLabel";
			this.AddLinkLabel.Size = new System.Drawing.Size(92, 13);
			this.AddLinkLabel.TabIndex = 3;
			this.AddLinkLabel.TabStop = true;
			this.AddLinkLabel.Text = "Добавить (Insert)";
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.MKBCodeLabel);
			this.panel2.Controls.Add(this.OperationDateLabel);
			this.panel2.Controls.Add(this.OperationTimeLabel);
			this.panel2.Controls.Add(this.ColloidsTransfusionsLabel);
			this.panel2.Controls.Add(this.RequisitionNumberDbcTextBox);
			this.panel2.Controls.Add(this.OperationTimeVCLibDateBox);
			this.panel2.Controls.Add(this.TransfusionAnamnesLabel);
			this.panel2.Controls.Add(this.RequisitionNumberLabel);
			this.panel2.Controls.Add(this.OperationDateVCLibDateBox);
			this.panel2.Controls.Add(this.DiagnosisLabel);
			this.panel2.Controls.Add(this.TaskTypeDbcTextBox);
			this.panel2.Controls.Add(this.IsCitoDbcCheckBox);
			this.panel2.Controls.Add(this.TransfusionAnamnesDbcTextBox);
			this.panel2.Controls.Add(this.ForDivisionDbcCheckBox);
			this.panel2.Controls.Add(this.ColloidsTransfusionsDbcTextBox);
			this.panel2.Controls.Add(this.TaskTypeLabel);
			this.panel2.Controls.Add(this.MKBCodeDbcTextBox);
			this.panel2.Controls.Add(this.DiagnosisDbcTextBox);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(3, 3);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(686, 240);
			this.panel2.TabIndex = 0;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.RequestTypeDbcComboBoxTbl);
			this.panel1.Controls.Add(this.RequisitionDateVCLibDateBox);
			this.panel1.Controls.Add(this.RequisitionDateLabel);
			this.panel1.Controls.Add(this.RequestTypeLabel);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 146);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(700, 32);
			this.panel1.TabIndex = 1;
			// 
			// TransfusionRequestForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.MedCardGroupBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
			this.MinimumSize = new System.Drawing.Size(700, 590);
			this.Name = "TransfusionRequestForm";
			this.Size = new System.Drawing.Size(700, 590);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.MedCardGroupBox.ResumeLayout(false);
			this.MedCardGroupBox.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.CommonTabPage.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.MonoclonalAntidotReagentsVCLibDataGrid)).EndInit();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.TextInformationPanel.ResumeLayout(false);
			this.panel5.ResumeLayout(false);
			this.panel5.PerformLayout();
			this.RequestTabPage.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
