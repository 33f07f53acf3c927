/*
 * Shows a searchable grid of dispensary-registration records of the AKUZ.PREGNANT_DISPANSERISATION
 * type whose posting date falls in the year of the current date. GetData first stores the post's
 * condensed info in the shared PolyclinicARMsClientModule instance, then GetPatientsWard queries
 * the records and fills the grid. The OnlyMyPatientsCB checkbox picks the query filter, and
 * toggling it reloads everything. Selecting a row fetches its ambulance card for the info panel,
 * and a double-click opens the record in a modal form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using VCLib.WinForms.Controls;
using VCLib.WinForms.Controls.NetGrid;
using PriteTra.Common;
using PriteTra.Common.BaseObjects;
using PriteTra.Expression;
using VCLib.Common;
using VCLib.Expressions;
using AKUZ.Entities;
using AKUZ.Common;
using VMP.Entities;
using PriteTra.UI.Common;
using PriteTra.UI.Common.DialogForms;
using PriteTra.UI.GUIEvents;
using PriteTra.UI.Tools;
using PriteTra.UI.Tools.Controls;
using PriteTra.Common.Fields;
using PriteTra.Common.Fields.FieldTypes;
using PriteTra.Expression.Operations.DataSetOperations;
using VCLib.Client;

namespace AKUZ.Client
{
	public class PlacedDispRegistryThisYearPattern : MainPattern
	{
		private IContainer components = null;

		private SearchControl searchControl1;
		private ScallableListView scallableListView1;
		private ScallableListView PlacedDispScallableListView;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;
		private ColumnHeader columnHeader3;
		private ColumnHeader columnHeader7;
		private ColumnHeader columnHeader4;
		private ColumnHeader columnHeader8;
		private ColumnHeader columnHeader6;
		private WinUICheckBox OnlyMyPatientsCB;
		private Panel BottomPanel;
		/// <summary>
		/// Each of these properties reads and casts the arm attribute on every access; the DateTime
		/// and bool ones throw if the attribute is null, because a null cannot be unboxed to a
		/// value type.
		/// </summary>
		private POST CurrentPost => (POST)GetArmAttribute("CurrentPost");
		private DateTime CurrentDate => (DateTime)GetArmAttribute("CurrentDate");
		private bool IsTreatingDoctor => (bool)GetArmAttribute("IsTreatingDoctor");
		private DateTime CurrentDateTime => (DateTime)GetArmAttribute("CurrentDateTime");
		private DIVISION CurrentDivision => (DIVISION)GetArmAttribute("CurrentDivision");
		private STATE CurrentState => (STATE)GetArmAttribute("CurrentState");

		public PlacedDispRegistryThisYearPattern()
		{
			InitializeComponent();
			// The grid is built in code, not by the designer, so its selection and double-click
			// handlers are wired here before the shared grid events are attached.
			NetGrid = new iGrid();
			NetGrid.Name = "PlacedDispRegistryThisYearPatternView";
			NetGrid.DoubleClick += ListView_DoubleClick;
			NetGrid.SelectionChanged += ListView_SelectedIndexChanged;
			ArmExtension.SetNetGridEvents(this);
		}

		public override void GetData()
		{
			Process proc = new Process("GetCachedPolyclinicPostCondenseInfo");
			proc.Object = CurrentPost.ResourceID.Value;
			proc.SetParameterValue("CurrentDate", CurrentDate);
			proc.SetParameterValue("Context", Context);
			// OnLoad and GetPatients read CurrentStates from this shared value, so it must be set
			// before either of them runs.
			PolyclinicARMsClientModule.Instance.PolyclinicPost = proc.Run()["PolyclinicPostCondenseInfo"] as PolyclinicPostCondenseInfo;

			GetPatientsWard();
			base.GetData();
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// A post with assigned states filters by those states when the checkbox is on, so the
			// label is changed to match.
			if (PolyclinicARMsClientModule.Instance.PolyclinicPost.CurrentStates.Count != 0)
			{
				OnlyMyPatientsCB.Text = "Только с моего участка";
			}
		}

		public override void RefreshPattern(bool needGetData = true, bool needLoadingCircle = true)
		{
			base.RefreshPattern(needGetData, needLoadingCircle);
			// The search types are rebuilt from the list view after every refresh, including
			// refreshes that skip reloading data.
			searchControl1.SetSearchTypesCollection(PlacedDispScallableListView);
		}

		public override void SetActionEnable()
		{
			base.SetActionEnable();
			// The menu items are flattened one level only: IncludeItems are added, but items
			// nested inside them are not.
			List<UpperMenuActions.ActionItem> itemList = new List<UpperMenuActions.ActionItem>();
			foreach (var upperMenuGroup in UpperMenu.Groups)
			{
				foreach (UpperMenuActions.ActionItem item in upperMenuGroup.Value.Items)
				{
					itemList.Add(item);
					if (item.IncludeItems != null)
						itemList.AddRange(item.IncludeItems);
				}
			}
			foreach (UpperMenuActions.ActionItem item in itemList)
			{
				// These two actions stay enabled whatever base.SetActionEnable decided.
				if (item.Type == typeof(PutOnDispensaryRegistryAction) || item.Type == typeof(DoctorsScheduleAction))
					item.Enabled = true;
			}
		}

		private QueryResult GetPatients()
		{
			Query q = new Query("AKUZ.DISPANSERISATION_INIT");
			Criteria cond = new Criteria();
			cond.Add(new Criterion(new Path(DISPANSERISATION_INIT.SSObjectTypeID), new ConstOperand(BaseObject.GetObjectDescription("AKUZ.PREGNANT_DISPANSERISATION").Index), true));

			// When checked, the filter is the attending post if the post has no states, otherwise
			// the ambulance card's state must be in CurrentStates. When unchecked, it is every
			// record of the post's LpuMain with the post's speciality.
			if (OnlyMyPatientsCB.Checked)
			{
				if (PolyclinicARMsClientModule.Instance.PolyclinicPost.CurrentStates.Count == 0)
					cond.Add(new Criterion(new Path(DISPANSERISATION_INIT.sipAttendingPost), new BaseObjectOperand(CurrentPost)));
				else
					cond.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipState), new ConstOperand(PolyclinicARMsClientModule.Instance.PolyclinicPost.CurrentStates), CriterionOperator.In));
			}
			else
			{
				cond.Add(new Criterion(new Path(DISPANSERISATION_INIT.sipLpuMain), new BaseObjectOperand(CurrentPost.Division.Branch.LpuMain)));
				cond.Add(new Criterion(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipSpeciality), new BaseObjectOperand(CurrentPost.Speciality)));
			}

			// For a current date of 15.06.2024 the bounds are 01.01.2024 and 31.12.2024 00:00,
			// both inclusive. A posting date later on 31 December falls outside the upper bound if
			// it carries a time of day.
			cond.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.siaPostingDate), new ConstOperand(new DateTime(CurrentDate.Year, 1, 1)), CriterionOperator.GreaterOrEqual));
			cond.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.siaPostingDate), new ConstOperand(new DateTime(CurrentDate.Year, 12, 31)), CriterionOperator.LessOrEqual));

			q.Condition = cond;
			q.TempTableMode = true;
			q.ReturnAttributes = new PathsCollection();

			q.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
			q.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaAge));
			q.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
			q.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent));
			q.ReturnAttributes.Add(new Path(DISPANSERISATION_INIT.siaMkb));
			q.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
			q.ReturnAttributes.Add(new Path(DISPANSERISATION_INIT.sicDispanserisationPresences, DISPANSERISATION_PRESENCE.siaAppointmentDate));
			q.ReturnAttributes.Add(new Path(DISPANSERISATION_INIT.silDispanserisationEnd, AMBULANCE_CARD_RECORD.siaPostingDate));

			return q.Run() as QueryResult;
		}

		private void GetPatientsWard()
		{
			// Old rows are cleared first, so repeated refreshes do not add duplicates.
			PlacedDispScallableListView.Items.Clear();
			ArmExtension.SetPreferenceNetGrid(this, PlacedDispScallableListView);
			foreach (DISPANSERISATION_INIT disp in GetPatients())
			{
				AMBULANCE_CARD card = disp.AmbulanceCard;
				var item = new ListViewItem(card.Number.Value);
				item.SubItems.Add(card.Patient.cFIO);
				// "yyy" pads the year to at least three digits, so a four-digit year prints whole,
				// for example "05.03.1990 (34)".
				item.SubItems.Add(card.Patient.Birthday.Value.ToString("dd.MM.yyy") + " (" + card.Patient.GetAttributeAsString(PATIENT.siaAge) + ")");
				item.SubItems.Add(disp.Mkb.Value);
				// A missing date is shown as "-" so every row keeps the same seven sub-items as
				// the seven columns.
				if (disp.PostingDate.IsNull)
					item.SubItems.Add("-");
				else
					item.SubItems.Add(disp.PostingDate.Value.ToString("dd.MM.yyyy"));
				if (disp.DispanserisationEnd != null && !disp.DispanserisationEnd.PostingDate.IsNull)
					item.SubItems.Add(disp.DispanserisationEnd.PostingDate.Value.ToString("dd.MM.yyyy"));
				else
					item.SubItems.Add("-");

				// The next visit date is read as a raw attribute and is null when unset, so it is
				// checked before the cast to DateTime.
				var date = disp.GetAttribute(DISPANSERISATION_INIT.siaNextVisitDate);
				if (date == null)
					item.SubItems.Add("-");
				else
					item.SubItems.Add(((DateTime)date).ToString("dd.MM.yyyy"));

				// The record travels with the row, and the selection and double-click handlers
				// take it back from the grid.
				item.Tag = disp;
				NetGrid.AddRowNetGrid(item);
			}

			// The grid is built once, after all rows have been added.
			NetGrid.FillWithDataTable();

			ArmExtension.RestoreSettings(this, null);

			// Setting a space first makes the search value change even when the box text equals
			// the previous one, so the search runs again over the new rows.
			NetGrid.SearchAsType.SearchText = " ";
			NetGrid.SearchAsType.SearchText = searchControl1.SearchBox.Text;

		}
		private void ListView_SelectedIndexChanged(object sender, EventArgs e)
		{
			SelectedObject = NetGrid.GetSelectedObject() as BaseObject;
			DISPANSERISATION_INIT patientDisp = SelectedObject as DISPANSERISATION_INIT;
			if (patientDisp != null)
			{
				SelectedObject = patientDisp;
				// The ambulance card is fetched before the info panel reads it.
				patientDisp.FetchAttributes.Add(AMBULANCE_CARD_RECORD.sipAmbulanceCard);
				patientDisp.Fetch();
				ARMMainForm.SetInfoPanel(patientDisp.AmbulanceCard);
			}
			else
			{
				SelectedObject = null;
			}

			// Passing false refreshes the actions and search types without querying the records
			// again.
			RefreshPattern(false);
		}

		private void ListView_DoubleClick(object sender, EventArgs e)
		{
			SelectedObject = NetGrid.GetSelectedObject();
			DISPANSERISATION_INIT disp = SelectedObject as DISPANSERISATION_INIT;

			if (disp != null)
			{
				AMBULANCE_CARD card = disp.AmbulanceCard;

				Process proc = new Process();

				IForm form = new PatientDispanserisationForm();

				if (form != null)
				{
					form.Data = disp;
					proc = new Process("COMMAND_OPEN_FORM", form);
				}
				// The form is opened modally and on the client, not sent to the server.
				proc.SetParameterValue("ForceModal", true);
				proc.SendOnServer = false;
				proc.Run();
			}
		}

		private void OnlyMyPatientsCB_CheckedChanged(object sender, EventArgs e)
		{
			// Changing the filter requires a new query, so this refresh reloads the data.
			RefreshPattern(true);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The layout puts the search bar on top, the checkbox panel at the bottom and the list in
		/// the space between. The checkbox starts checked, so the first load is already filtered.
		/// </summary>
		private void InitializeComponent()
		{
			this.searchControl1 = new SearchControl();
			this.scallableListView1 = new ScallableListView();
			this.PlacedDispScallableListView = new ScallableListView();
			this.columnHeader1 = new ColumnHeader();
			this.columnHeader2 = new ColumnHeader();
			this.columnHeader3 = new ColumnHeader();
			this.columnHeader7 = new ColumnHeader();
			this.columnHeader4 = new ColumnHeader();
			this.columnHeader8 = new ColumnHeader();
			this.columnHeader6 = new ColumnHeader();
			this.OnlyMyPatientsCB = new WinUICheckBox();
			this.BottomPanel = new Panel();
			this.BottomPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// searchControl1
			// 
			this.searchControl1.BackColor = Color.Transparent;
			this.searchControl1.Dock = DockStyle.Top;
			this.searchControl1.Location = new Point(0, 0);
			this.searchControl1.MaximumSize = new Size(2000, 27);
			this.searchControl1.MinimumSize = new Size(527, 27);
			this.searchControl1.Name = "searchControl1";
			this.searchControl1.Size = new Size(1030, 27);
			this.searchControl1.TabIndex = 0;
			// 
			// scallableListView1
			// 
			this.scallableListView1.BorderStyle = BorderStyle.FixedSingle;
			this.scallableListView1.Dock = DockStyle.Fill;
			this.scallableListView1.EditorMode = false;
			this.scallableListView1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
			this.scallableListView1.FullRowSelect = true;
			this.scallableListView1.GridLines = true;
			this.scallableListView1.GroupItemByColor = false;
			this.scallableListView1.HideSelection = false;
			this.scallableListView1.Location = new Point(0, 27);
			this.scallableListView1.MultiSelect = false;
			this.scallableListView1.Name = "scallableListView1";
			this.scallableListView1.OwnerDraw = true;
			this.scallableListView1.ShowItemToolTips = true;
			this.scallableListView1.Size = new Size(986, 463);
			this.scallableListView1.TabIndex = 2;
			this.scallableListView1.UseCompatibleStateImageBehavior = false;
			this.scallableListView1.View = View.Details;
			// 
			// PlacedDispScallableListView
			// 
			this.PlacedDispScallableListView.BorderStyle = BorderStyle.FixedSingle;
			this.PlacedDispScallableListView.Columns.AddRange(new ColumnHeader[] {
			this.columnHeader1,
			this.columnHeader2,
			this.columnHeader3,
			this.columnHeader7,
			this.columnHeader4,
			this.columnHeader8,
			this.columnHeader6});
			this.PlacedDispScallableListView.Dock = DockStyle.Fill;
			this.PlacedDispScallableListView.EditorMode = false;
			this.PlacedDispScallableListView.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
			this.PlacedDispScallableListView.FullRowSelect = true;
			this.PlacedDispScallableListView.GridLines = true;
			this.PlacedDispScallableListView.GroupItemByColor = false;
			this.PlacedDispScallableListView.HideSelection = false;
			this.PlacedDispScallableListView.Location = new Point(0, 27);
			this.PlacedDispScallableListView.MultiSelect = false;
			this.PlacedDispScallableListView.Name = "PlacedDispScallableListView";
			this.PlacedDispScallableListView.OwnerDraw = true;
			this.PlacedDispScallableListView.ShowItemToolTips = true;
			this.PlacedDispScallableListView.Size = new Size(1030, 427);
			this.PlacedDispScallableListView.TabIndex = 3;
			this.PlacedDispScallableListView.UseCompatibleStateImageBehavior = false;
			this.PlacedDispScallableListView.View = View.Details;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "АК";
			this.columnHeader1.Width = 103;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "ФИО";
			this.columnHeader2.Width = 202;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Дата рождения";
			this.columnHeader3.Width = 144;
			// 
			// columnHeader7
			// 
			this.columnHeader7.Text = "Диагноз ДУ";
			this.columnHeader7.Width = 82;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Дата постановки на ДУ";
			this.columnHeader4.Width = 87;
			// 
			// columnHeader8
			// 
			this.columnHeader8.Text = "Дата снятия с учета";
			this.columnHeader8.Width = 80;
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "Дата следующей явки";
			this.columnHeader6.Width = 103;
			// 
			// OnlyMyPatientsCB
			// 
			this.OnlyMyPatientsCB.AccentColor = Color.FromArgb(0, 95, 184);
			this.OnlyMyPatientsCB.AccentHoverColor = Color.FromArgb(26, 110, 190);
			this.OnlyMyPatientsCB.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.OnlyMyPatientsCB.Checked = true;
			this.OnlyMyPatientsCB.CheckState = CheckState.Checked;
			this.OnlyMyPatientsCB.Font = new Font("Segoe UI", 10F);
			this.OnlyMyPatientsCB.Location = new Point(850, 6);
			this.OnlyMyPatientsCB.Name = "OnlyMyPatientsCB";
			this.OnlyMyPatientsCB.Size = new Size(172, 24);
			this.OnlyMyPatientsCB.TabIndex = 10;
			this.OnlyMyPatientsCB.Text = "Только мои пациенты";
			this.OnlyMyPatientsCB.UseVisualStyleBackColor = true;
			this.OnlyMyPatientsCB.CheckedChanged += new EventHandler(this.OnlyMyPatientsCB_CheckedChanged);
			// 
			// BottomPanel
			// 
			this.BottomPanel.Controls.Add(this.OnlyMyPatientsCB);
			this.BottomPanel.Dock = DockStyle.Bottom;
			this.BottomPanel.Location = new Point(0, 454);
			this.BottomPanel.Name = "BottomPanel";
			this.BottomPanel.Size = new Size(1030, 36);
			this.BottomPanel.TabIndex = 11;
			// 
			// PlacedDispRegistryThisYearPattern
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			this.Controls.Add(this.PlacedDispScallableListView);
			this.Controls.Add(this.BottomPanel);
			this.Controls.Add(this.searchControl1);
			this.Name = "PlacedDispRegistryThisYearPattern";
			this.Size = new Size(1030, 490);
			this.BottomPanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
