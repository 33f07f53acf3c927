/*
 * Shows the prescriptions of an emergency event in a two-column list (name and date) and lets the
 * user add, open, delete and print them. The constructor registers fetch paths for every field the
 * list and handlers read, loads them, then fills the list. Each list item's Tag holds its record
 * object, and the delete, double-click and print handlers read it back from there. The two add
 * handlers work on a clone of the event and merge the clone back into the event only when the user
 * confirms, then mark the form dirty.
 */
using PriteTra.Controls.SimpleControls;
using PriteTra.Regions.Arrangement;
using VCLib.Common;
using System;
using System.Collections.Generic;
using PriteTra.Common;
using PriteTra.Expression;
using AKUZ.Entities;
using PriteTra.UI;
using PriteTra.UI.Common;
using System.Windows.Forms;
using PriteTra.Processes.UI;
using PriteTra.Common.Data;
using System.Text;

namespace AKUZ.Client
{
	/// <summary>
	/// Embedded form whose data lives entirely in the event passed to the second constructor; the
	/// parameterless constructor builds the controls only.
	/// </summary>
	public class PrescriptionHospitalWardForm : BaseForm
	{
		/// <summary>
		/// Built lazily by FormCommands and reused afterwards.
		/// </summary>
		private PriteTra.Common.CommandCollection formCommands;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem добавитьНазначениеToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem AddIOperationItem;
		private System.Windows.Forms.ToolStripMenuItem AddDiagnosticItem;
		private PriteTra.Controls.SimpleControls.SmartListView PrescriptionlistView;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ToolStripMenuItem PrintToolStripMenuItem;

		public PrescriptionHospitalWardForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// On the first read this creates a collection holding one default OK command; every later
		/// read returns that same instance.
		/// </summary>
		public override PriteTra.Common.CommandCollection FormCommands
		{
			get
			{
				if (formCommands == null)
				{
					this.formCommands = new PriteTra.Common.CommandCollection();                    
					this.formCommands.Add(PriteTra.UI.Common.FormCommand.CreateDefault("OK", "DefaultCommandOK"));
				}

				return this.formCommands;
			}
		}

		public override string Caption
		{
			get
			{
				return "Назначения";
			}
		}

		/// <summary>
		/// Event whose AmbulanceRecords are listed and edited; assigned only by the second
		/// constructor.
		/// </summary>
		private AKUZ.Entities.EMERGENCY_EVENT _eevent;
		/// <summary>
		/// Used as the planned date of each new operation route created by AddIOperationItem_Click.
		/// </summary>
		private DateTime _hospitalisationDate;
		/// <summary>
		/// Обрабатываются следующие типы назначений:
		///		ROUTE_TO_OPERATION
		///		ROUTE_TO_DIAGNOSTICS
		///		ROUTE_TO_DOCTOR_INSPECTION
		///		TREATMENT_RECORD
		/// </summary>
		/// <param name="eevent"></param>
		public PrescriptionHospitalWardForm(AKUZ.Entities.EMERGENCY_EVENT eevent, DateTime hospitalisationDate)
		{
			InitializeComponent();
			
			_hospitalisationDate = hospitalisationDate;
			_eevent = eevent;
			// Each path names a field that RefreshPrescriptionList or an add handler reads later;
			// StepAs narrows the mixed AmbulanceRecords collection to one record subtype so that
			// subtype's fields can be requested. All paths must be added before Fetch runs.
			eevent.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.EMERGENCY_EVENT.sipPost));
			eevent.FetchAttributes.Add(new PriteTra.Expression.Path(
				AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords,
				new StepAs("AKUZ.ROUTE_TO_OPERATION"),
				AKUZ.Entities.ROUTE_TO_OPERATION.siaOperationPlannedDate));
			eevent.FetchAttributes.Add(new PriteTra.Expression.Path(
				AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords,
				new StepAs("AKUZ.ROUTE_TO_OPERATION"),
				AKUZ.Entities.ROUTE_TO_OPERATION.sipMedicalService,
				AKUZ.Entities.MEDICAL_SERVICE.siaName));
			eevent.FetchAttributes.Add(new PriteTra.Expression.Path(
				AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords,
				new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"),
				AKUZ.Entities.PRESCRIPTION_RECORD.siaRouteDate));
			eevent.FetchAttributes.Add(new PriteTra.Expression.Path(
				AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords,
				new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"),
				AKUZ.Entities.ROUTE_TO_DIAGNOSTICS.sipResearch,
				AKUZ.Entities.MEDICAL_SERVICE.sipDirectionPrintTemplate));
			eevent.FetchAttributes.Add(new PriteTra.Expression.Path(
				AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords,
				new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"),
				AKUZ.Entities.ROUTE_TO_DIAGNOSTICS.sipResearch,
				PriteTra.Common.BaseObject.SSDisplayName));
			eevent.FetchAttributes.Add(new PriteTra.Expression.Path(
				AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords,
				new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"),
				AKUZ.Entities.ROUTE_TO_DIAGNOSTICS.sipResearch,
				AKUZ.Entities.MEDICAL_SERVICE.siaName));

			eevent.FetchAttributes.Add(new PriteTra.Expression.Path(
				AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords,
				new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"),
				AKUZ.Entities.ROUTE_TO_DOCTOR_INSPECTION.sipSpeciality,
				PriteTra.Common.BaseObject.SSDisplayName));
			eevent.FetchAttributes.Add(new PriteTra.Expression.Path(
				AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords,
				new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"),
				AKUZ.Entities.PRESCRIPTION_RECORD.siaRouteDate));
			eevent.FetchAttributes.Add(new PriteTra.Expression.Path(
				AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords,
				new StepAs("AKUZ.TREATMENT_RECORD"),
				AKUZ.Entities.TREATMENT_RECORD.siaDescription));
			eevent.FetchAttributes.Add(new PriteTra.Expression.Path(
				AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords,
				new StepAs("AKUZ.TREATMENT_RECORD"),
				AKUZ.Entities.TREATMENT_RECORD.siaDataBegin));
			// добавляем информацию о регистрации
			eevent.FetchAttributes.Add(new PriteTra.Expression.Path(
				AKUZ.Entities.EMERGENCY_EVENT.sipMedicalcardRegistration,
				AKUZ.Entities.MOVEMENT.siaMovementDate));
			eevent.FetchAttributes.Add(new PriteTra.Expression.Path(
				AKUZ.Entities.EMERGENCY_EVENT.sipMedicalcardRegistration,
				AKUZ.Entities.MOVEMENT.sipDivision));
			eevent.FetchAttributes.Add(new PriteTra.Expression.Path(
				AKUZ.Entities.EMERGENCY_EVENT.sipMedicalcardRegistration,
				AKUZ.Entities.MOVEMENT.sicAmbulanceRecords));
			// добавляем диагноз из госпитализации
			eevent.FetchAttributes.Add(new PriteTra.Expression.Path(
				AKUZ.Entities.EMERGENCY_EVENT.sipMedicalcardRegistration,
				AKUZ.Entities.MOVEMENT.siaMkb));
			eevent.FetchAttributes.Add(new PriteTra.Expression.Path(
				AKUZ.Entities.EMERGENCY_EVENT.sipMedicalcardRegistration,
				AKUZ.Entities.MOVEMENT.siaDiagnosis));
			// добавляем тип
			eevent.FetchAttributes.Add(new PriteTra.Expression.Path(
				AKUZ.Entities.EMERGENCY_EVENT.sipMedicalcardRegistration,
				AKUZ.Entities.MEDICALCARD_REGISTRATION.sipHospitalizationType));
			eevent.FetchAttributes.Add(new PriteTra.Expression.Path(
				AKUZ.Entities.EMERGENCY_EVENT.sipMedicalcardRegistration,
				AKUZ.Entities.MOVEMENT.sicMovementsDivisionCards));
			// добавляем осмотр врача
			eevent.FetchAttributes.Add(new PriteTra.Expression.Path(
				AKUZ.Entities.EMERGENCY_EVENT.sipDoctorWardExamination,
				AKUZ.Entities.MEDICAL_RECORD.sipPost));
			// приемное отделение
			eevent.FetchAttributes.Add(new PriteTra.Expression.Path(
				AKUZ.Entities.EMERGENCY_EVENT.sipAdmissionDivision));

			// Loads the registered paths so that the list built next reads fetched values.
			eevent.Fetch(false);

			RefreshPrescriptionList();
		}

		/// <summary>
		/// Rebuilds the list from scratch in collection order, testing each record against four
		/// types in turn. Records of any other type get no row. The date column shows only the date
		/// part, in short format.
		/// </summary>
		private void RefreshPrescriptionList()
		{
			this.PrescriptionlistView.Items.Clear();
			foreach (AKUZ.Entities.AMBULANCE_CARD_RECORD record in _eevent.AmbulanceRecords)
			{
				AKUZ.Entities.ROUTE_TO_OPERATION ro = record as AKUZ.Entities.ROUTE_TO_OPERATION;
				if (ro != null)
				{
					// Operation rows are named after their medical service and dated by the
					// planned operation date.
					var item = new ListViewItem(ro.MedicalService.Name.Value);
					item.Tag = ro;
					item.SubItems.Add(ro.OperationPlannedDate.Value.Date.ToShortDateString());
					this.PrescriptionlistView.Items.Add(item);
				}
				else
				{
					var rd = record as AKUZ.Entities.ROUTE_TO_DIAGNOSTICS;
					if (rd != null)
					{
						var item = new ListViewItem(rd.Research.Name.Value);
						item.Tag = rd;
						item.SubItems.Add(rd.RouteDate.Value.Date.ToShortDateString());
						this.PrescriptionlistView.Items.Add(item);
					}
					else
					{
						var rdi = record as AKUZ.Entities.ROUTE_TO_DOCTOR_INSPECTION;
						if (rdi != null)
						{
							// The specialty name is appended directly after the colon, e.g.
							// "Консультация специалиста:" + "Хирург" gives "Консультация
							// специалиста:Хирург".
							StringBuilder sb = new StringBuilder();
							sb.Append("Консультация специалиста:");
							sb.Append(rdi.Speciality.DisplayName);
							var item = new ListViewItem(sb.ToString());
							item.Tag = rdi;
							item.SubItems.Add(rdi.RouteDate.Value.Date.ToShortDateString());
							this.PrescriptionlistView.Items.Add(item);
						}
						else
						{
							var tr = record as AKUZ.Entities.TREATMENT_RECORD;
							if (tr != null)
							{
								StringBuilder sb = new StringBuilder();
								sb.Append("Лечебное назначение");
								// With description "X" the name becomes "Лечебное назначение(X)";
								// an empty description leaves only the base text.
								if (!tr.Description.IsEmpty)
								{
									sb.Append("(");
									sb.Append(tr.Description.Value);
									sb.Append(")");
								}
								var item = new ListViewItem(sb.ToString());
								item.Tag = tr;
								item.SubItems.Add(tr.DataBegin.Value.Date.ToShortDateString());
								this.PrescriptionlistView.Items.Add(item);
							}
						}
					}
				}
			}
		}

		private void PrescriptionlistView_KeyDown(object sender, KeyEventArgs e)
		{
			// Deletion is blocked once the registration has any division movement cards. If the
			// event or its registration is null, the null-conditional chain yields null, null > 0
			// is false, and deletion proceeds.
			if (_eevent?.MedicalcardRegistration?.MovementsDivisionCards.Count > 0)
				return;

			// Acts only on the Delete key with exactly one selected row; the list disallows
			// multi-select.
			if (e.KeyData == System.Windows.Forms.Keys.Delete)
				if (this.PrescriptionlistView.SelectedItems.Count == 1)
				{
					AKUZ.Entities.ROUTE_TO_OPERATION ro
						= this.PrescriptionlistView.SelectedItems[0].Tag
						as AKUZ.Entities.ROUTE_TO_OPERATION;
					if (ro != null)
					{
						// An operation route that already has a planned operation cannot be
						// removed from this form.
						if (ro.PlannedOperation != null)
						{
							MessageBox.Show("С данной формы нельзя отменить утвержденную операцию.");
							return;
						}
						// Removes the record directly from the event's collection, then rebuilds
						// the list so no row keeps a Tag pointing at the removed record.
						_eevent.AmbulanceRecords.Remove(ro);
						RefreshPrescriptionList();
						return;
					}

					AKUZ.Entities.ROUTE_TO_DIAGNOSTICS rd
						= this.PrescriptionlistView.SelectedItems[0].Tag
						as AKUZ.Entities.ROUTE_TO_DIAGNOSTICS;
					if (rd != null)
					{
						_eevent.AmbulanceRecords.Remove(rd);
						RefreshPrescriptionList();
						return;
					}
					
					AKUZ.Entities.ROUTE_TO_DOCTOR_INSPECTION rdi
						= this.PrescriptionlistView.SelectedItems[0].Tag
						as AKUZ.Entities.ROUTE_TO_DOCTOR_INSPECTION;
					if (rdi != null)
					{
						_eevent.AmbulanceRecords.Remove(rdi);
						RefreshPrescriptionList();
						return;
					}

					AKUZ.Entities.TREATMENT_RECORD tr
						= this.PrescriptionlistView.SelectedItems[0].Tag
						as AKUZ.Entities.TREATMENT_RECORD;
					if (tr != null)
					{
						_eevent.AmbulanceRecords.Remove(tr);
						RefreshPrescriptionList();
						return;
					}
				}
		}

		private void AddIOperationItem_Click(object sender, EventArgs e)
		{
			// The clone receives the new record, so cancelling the dialog leaves _eevent
			// unchanged.
			AKUZ.Entities.EMERGENCY_EVENT eeventClone = (AKUZ.Entities.EMERGENCY_EVENT)this._eevent.Clone();
			AKUZ.Entities.ROUTE_TO_OPERATION operation = (AKUZ.Entities.ROUTE_TO_OPERATION)
			eeventClone.Apartment.GetInstance("AKUZ.ROUTE_TO_OPERATION",true);
			eeventClone.AmbulanceRecords.Add(operation);
			operation.Post = eeventClone.Post;
			// Posting date defaults to today's local date. When the hospital module is loaded and
			// an ARM is selected, the ARM's CurrentDate attribute replaces it.
			operation.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
			if (HospitalARMSClientModule.IsLoaded())
			{
				var arm = ArmExtension.GetSelectedArm();
				if (arm != null)
					operation.PostingDate.Value = (DateTime)arm.GetArmAttribute("CurrentDate");
			}
			operation.AmbulanceEvent = eeventClone;
			// планируем начало на момент госпитализации
			operation.OperationPlannedDate.Value = _hospitalisationDate;

			// With a registration present, division, bed, movement, ICD code and diagnosis are
			// copied from it to the new route.
			if (eeventClone.MedicalcardRegistration != null)
			{
				operation.RoutingDivision = eeventClone.MedicalcardRegistration.Division;
				operation.StructureBed = eeventClone.MedicalcardRegistration.StructureBed;
				operation.Movement = eeventClone.MedicalcardRegistration;
				operation.Mkb.Value = eeventClone.MedicalcardRegistration.Mkb.Value;
				operation.Diagnosis.Value = eeventClone.MedicalcardRegistration.Diagnosis.Value;
			}

			// AidType is the hospitalization type code minus one, e.g. code 1 gives 0 and code 2
			// gives 1; with no registration or type it is 0.
			if (eeventClone.MedicalcardRegistration != null && eeventClone.MedicalcardRegistration.HospitalizationType != null)
				operation.AidType.Value = eeventClone.MedicalcardRegistration.HospitalizationType.Code.Value - 1;
			else
				operation.AidType.Value = 0;

			VCLib.Common.Process opn = OpenFormProcess.Create(operation, true, null, this);
            // CurrentPost and CurrentDate are passed to the process only when division, bed and
            // post are all set.
            if (operation.RoutingDivision != null && operation.StructureBed != null && operation.Post != null)
            {
                opn.SetDataValue("CurrentPost", operation.Post);
                opn.SetDataValue("CurrentDate", operation.OperationPlannedDate.Value);
            }
            // открываем форму назначения
            var res = opn.Run()[opn];
			if (res != null)
			{
				// Overwrite merge copies the clone's state, including the new record, back into
				// the event the list reads.
				_eevent.MergeFrom(eeventClone, MergeOverwriteMode.Overwrite);
				SetDirty();
			}
			// обновляем информацию (метод вызывается и при отказе)
			RefreshPrescriptionList();
		}

		private void AddDiagnosticItem_Click(object sender, EventArgs e)
		{
			// Same clone-then-merge pattern as the operation handler; the selector form edits this
			// clone.
			AKUZ.Entities.EMERGENCY_EVENT eeventClone = (AKUZ.Entities.EMERGENCY_EVENT)this._eevent.Clone();
			AKUZ.Entities.DIVISION division = null;
			// A doctor ward examination is required, because its record ID, post and date are
			// passed to the selector.
			if (_eevent.DoctorWardExamination == null)
			{
				MessageBox.Show("Отсутствует осмотр врача");
				return;
			}

			// Division precedence: admission division first, then the registration's division,
			// then the division of the examination's post.
			if (eeventClone.AdmissionDivision != null)
				division = eeventClone.AdmissionDivision;
			else if (eeventClone.MedicalcardRegistration != null) //Остальные обращения
				division = eeventClone.MedicalcardRegistration.Division;
			else
				division = _eevent.DoctorWardExamination.Post.Division;

			AppointmentSelectorForm appointmentSelectorForm =
				new AppointmentSelectorForm(eeventClone.DoctorWardExamination.MedicalRecordID.Value,
											eeventClone, division, eeventClone.DoctorWardExamination.Post, eeventClone.DoctorWardExamination.ExaminationDate.Value)
				{ SchemaComponent = PriteTra.UI.Common.UIHelper.GetSchemaComponent(this) };
			OpenFormProcess.Create(appointmentSelectorForm, true, "NewAppointment", this).Run();
			// DiscardData false means the user accepted. Unlike the operation handler, the list is
			// rebuilt only on acceptance.
			if (!appointmentSelectorForm.DiscardData)
			{
				_eevent.MergeFrom(eeventClone, MergeOverwriteMode.Overwrite);
				// пометить родительскую форму, что были изменения
				SetDirty();
				// обновляем грид назначений
				RefreshPrescriptionList();
			}
		}

		/// <summary>
		/// Opens the record of the single selected row in its own form. The returned object is
		/// assigned only to a local variable.
		/// </summary>
		private void PrescriptionlistView_DoubleClick(object sender, EventArgs e)
		{
			if (this.PrescriptionlistView.SelectedItems.Count == 1)
			{
				AKUZ.Entities.ROUTE_TO_OPERATION ro
					= this.PrescriptionlistView.SelectedItems[0].Tag
					as AKUZ.Entities.ROUTE_TO_OPERATION;
				if (ro != null)
				{
					ro = OpenFormProcess.Run(ro, true, null, this) as AKUZ.Entities.ROUTE_TO_OPERATION;
					return;
				}

				AKUZ.Entities.ROUTE_TO_DIAGNOSTICS rd
					= this.PrescriptionlistView.SelectedItems[0].Tag
					as AKUZ.Entities.ROUTE_TO_DIAGNOSTICS;
				if (rd != null)
				{
					rd = OpenFormProcess.Run(rd, true, null, this) as AKUZ.Entities.ROUTE_TO_DIAGNOSTICS;
					return;
				}

				AKUZ.Entities.ROUTE_TO_DOCTOR_INSPECTION rdi
					= this.PrescriptionlistView.SelectedItems[0].Tag
					as AKUZ.Entities.ROUTE_TO_DOCTOR_INSPECTION;
				if (rdi != null)
				{
					rdi = OpenFormProcess.Run(rdi, true, null, this) as AKUZ.Entities.ROUTE_TO_DOCTOR_INSPECTION;
					return;
				}

				AKUZ.Entities.TREATMENT_RECORD tr
					= this.PrescriptionlistView.SelectedItems[0].Tag
					as AKUZ.Entities.TREATMENT_RECORD;
				if (tr != null)
				{
					tr = OpenFormProcess.Run(tr, true, null, this) as AKUZ.Entities.TREATMENT_RECORD;
					return;
				}
			}
		}

		private void PrintToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The two lists stay parallel: entry i of medicalRecordIDs belongs to route i. Rows
			// whose Tag is not a ROUTE_RECORD are skipped.
			var route = new List<AKUZ.Entities.ROUTE_RECORD>();
			var medicalRecordIDs = new List<Guid>();
			foreach (var item in PrescriptionlistView.Items)
			{
				var rec = (item as ListViewItem).Tag as AKUZ.Entities.ROUTE_RECORD;
				if (rec != null)
				{
					route.Add(rec);
					medicalRecordIDs.Add(rec.MedicalRecordID.Value);
				}
			}

			AppointmentSelectorForm.RoutesPrint(route, medicalRecordIDs, SchemaComponent);
		}

		/// <summary>
		/// Disposes designer-owned components before the base class cleanup.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the menu and list and wires the click, double-click and key handlers. The add
		/// menu offers only operation and diagnostic prescriptions. Equal minimum and maximum sizes
		/// fix the form at 541×446.
		/// </summary>
		private void InitializeComponent()
		{
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.добавитьНазначениеToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.AddIOperationItem = new System.Windows.Forms.ToolStripMenuItem();
			this.AddDiagnosticItem = new System.Windows.Forms.ToolStripMenuItem();
			this.PrescriptionlistView = new PriteTra.Controls.SimpleControls.SmartListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.PrintToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.добавитьНазначениеToolStripMenuItem,
				this.PrintToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(541, 24);
			this.menuStrip1.TabIndex = 1;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// добавитьНазначениеToolStripMenuItem
			// 
			this.добавитьНазначениеToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.AddIOperationItem,
				this.AddDiagnosticItem});
			this.добавитьНазначениеToolStripMenuItem.Name = "добавитьНазначениеToolStripMenuItem";
			this.добавитьНазначениеToolStripMenuItem.Size = new System.Drawing.Size(138, 20);
			this.добавитьНазначениеToolStripMenuItem.Text = "Добавить назначение";
			// 
			// AddIOperationItem
			// 
			this.AddIOperationItem.Name = "AddIOperationItem";
			this.AddIOperationItem.Size = new System.Drawing.Size(250, 22);
			this.AddIOperationItem.Text = "Оперативное вмешательство";
			this.AddIOperationItem.Click += new System.EventHandler(this.AddIOperationItem_Click);
			// 
			// AddDiagnosticItem
			// 
			this.AddDiagnosticItem.Name = "AddDiagnosticItem";
			this.AddDiagnosticItem.Size = new System.Drawing.Size(250, 22);
			this.AddDiagnosticItem.Text = "Диагностическое исследование";
			this.AddDiagnosticItem.Click += new System.EventHandler(this.AddDiagnosticItem_Click);
			// 
			// PrescriptionlistView
			// 
			this.PrescriptionlistView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnHeader1,
				this.columnHeader2});
			this.PrescriptionlistView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PrescriptionlistView.FullRowSelect = true;
			this.PrescriptionlistView.GridLines = true;
			this.PrescriptionlistView.HeaderImages = null;
			this.PrescriptionlistView.HideSelection = false;
			this.PrescriptionlistView.Location = new System.Drawing.Point(0, 24);
			this.PrescriptionlistView.MultiSelect = false;
			this.PrescriptionlistView.Name = "PrescriptionlistView";
			this.PrescriptionlistView.ShowItemToolTips = true;
			this.PrescriptionlistView.Size = new System.Drawing.Size(541, 422);
			this.PrescriptionlistView.TabIndex = 2;
			this.PrescriptionlistView.UseCompatibleStateImageBehavior = false;
			this.PrescriptionlistView.View = System.Windows.Forms.View.Details;
			this.PrescriptionlistView.DoubleClick += new System.EventHandler(this.PrescriptionlistView_DoubleClick);
			this.PrescriptionlistView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PrescriptionlistView_KeyDown);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Наименование";
			this.columnHeader1.Width = 281;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Дата";
			this.columnHeader2.Width = 232;
			// 
			// PrintToolStripMenuItem
			// 
			this.PrintToolStripMenuItem.Name = "PrintToolStripMenuItem";
			this.PrintToolStripMenuItem.Size = new System.Drawing.Size(126, 20);
			this.PrintToolStripMenuItem.Text = "Печать назначений";
			this.PrintToolStripMenuItem.Click += new System.EventHandler(this.PrintToolStripMenuItem_Click);
			// 
			// PrescriptionHospitalWardForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.PrescriptionlistView);
			this.Controls.Add(this.menuStrip1);
			this.MaximumSize = new System.Drawing.Size(541, 446);
			this.MinimumSize = new System.Drawing.Size(541, 446);
			this.Name = "PrescriptionHospitalWardForm";
			this.Size = new System.Drawing.Size(541, 446);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
