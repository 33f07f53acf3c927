/*
 * Binds a form to a MASS_SCREENING_DATA_ARCHIVE held in DataObject. CustomInitControls maps each
 * control to an archive attribute path, and GetRequiredAttributes lists the paths to fetch.
 * RefreshData applies one-time, context-dependent locking before each base refresh. Two handlers
 * change the archive's files: opening a file edits a clone and merges it back, while the link
 * label creates PrgDiagnostics for selected files that lack one and saves. Both then call
 * SetProcessingStatus and SetResult on the archive and refresh, so the archive's derived fields
 * follow file changes.
 */
using System;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.Processes.UI;
using PriteTra.Controls.ObjectList;
using VCLib.Entities;
using AKUZ.Entities;
using PELVETEC.Processes.MassScreeningDataProcesses;
using AKUZ.Processes;

namespace AKUZ.Client {
	public class MassScreeningDataArchiveForm : AKUZDataForm {
		private PriteTra.UI.VCLibDateBox LoadDateDateBox;
		private PriteTra.UI.DbcComboBoxTbl ProcessingStatusDbcComboBox;
		private PriteTra.UI.VCLibLinkBox OperatorLinkBox;
		private PriteTra.UI.VCLibLinkBox PostLinkBox;
		private PriteTra.UI.DbcListView2 MassScreaningDataFileListView;
		private PriteTra.UI.VCLibLinkBox ExaminingPostLinkBox;
		private System.Windows.Forms.Label loadDateLabel;
		private System.Windows.Forms.Label ProcessingStatusLabel;
		private System.Windows.Forms.Label OperatorLabel;
		private System.Windows.Forms.Label PostLabel;
		private System.Windows.Forms.Label ExaminingPostLabel;
		private System.ComponentModel.IContainer components;
		private VCLib.Client.CustomControls.DbcGroupBox.DbcGroupBox propsGroupBox;
		private VCLib.Client.CustomControls.DbcGroupBox.DbcGroupBox dbcGroupBox2;
		private System.Windows.Forms.Label DeviceLabel;
		private PriteTra.UI.VCLibLinkBox ResearchLinkBox;
		private System.Windows.Forms.Label ResearchLabel;
		private PriteTra.UI.VCLibLinkBox DeviceLinkBox;
		private System.Windows.Forms.LinkLabel FillNormLabel;
		private System.Windows.Forms.Label ResultLabel;
		private PriteTra.UI.DbcComboBoxTbl ResultComboBox;

		/// <summary>
		/// Casts DataObject on every access, so it yields null when DataObject is null and throws
		/// if DataObject holds another type.
		/// </summary>
		private MASS_SCREENING_DATA_ARCHIVE Archive { get { return (MASS_SCREENING_DATA_ARCHIVE)this.DataObject; } }

		
		public MassScreeningDataArchiveForm() {
			InitializeComponent();
		}

		/// <summary>
		/// Guards the setup in RefreshData so it runs once. Without it, the refreshes at the end of
		/// both handlers would append the archive name to the group box title again each time.
		/// </summary>
		private bool isFirstRefresh = true;
		
		public override void RefreshData() {
			if (isFirstRefresh) {
				if (Archive != null) {
					propsGroupBox.Text += " " + Archive.Name.Value;
				}
				
				// Both known contexts pass the context on to the file list. The post context is
				// always read-only. The operator context hides the fill link and locks the form
				// once the status reaches 2, so status 1 stays editable while 2 or 3 locks it. Any
				// other context disables the whole form.
				switch (this.Context) {
					case "HandleArchiveByPost":
						this.MassScreaningDataFileListView.ListContext = this.Context;
						this.ForceReadOnly = true;
						break;

					case "HandleArchiveByOperator":
						this.MassScreaningDataFileListView.ListContext = this.Context;
						FillNormLabel.Visible = false;
						if (Archive.ProcessingStatus.Value >= 2) {
							this.ForceReadOnly = true;
						}
						break;
					
					default:
						this.Enabled = false;
						break;
				}
				
				isFirstRefresh = false;
			}
			// Runs on every call, including the first one, after the one-time setup.
			base.RefreshData();
		}
		
		/// <summary>
		/// Each control gets its attribute path first and is then connected to the form.
		/// </summary>
		protected override void CustomInitControls() {
			this.LoadDateDateBox.SetDataPath(MASS_SCREENING_DATA_ARCHIVE.siaLoadDate);
			this.Connect(this.LoadDateDateBox);

			this.ProcessingStatusDbcComboBox.SetDataPath(MASS_SCREENING_DATA_ARCHIVE.sichProcessingStatus);
			this.Connect(this.ProcessingStatusDbcComboBox);

			this.OperatorLinkBox.SetDataPath(MASS_SCREENING_DATA_ARCHIVE.sipOperator);
			this.Connect(this.OperatorLinkBox);

			this.PostLinkBox.SetDataPath(MASS_SCREENING_DATA_ARCHIVE.sipPost);
			this.Connect(this.PostLinkBox);

			this.MassScreaningDataFileListView.SetDataPath(MASS_SCREENING_DATA_ARCHIVE.sicMassScreeningDataFiles);
			this.Connect(this.MassScreaningDataFileListView);
			this.MassScreaningDataFileListView.StyleType = "COLOR_TYPE";
			
			this.ExaminingPostLinkBox.SetDataPath(MASS_SCREENING_DATA_ARCHIVE.sipExaminingPost);
			this.Connect(this.ExaminingPostLinkBox);

			this.ResearchLinkBox.SetDataPath(MASS_SCREENING_DATA_ARCHIVE.sipResearch);
			// Limits the research picker to medical services whose research-type entity ID equals
			// the index of the "AKUZ.PRG_DIAGNOSTICS" object description.
			this.ResearchLinkBox.HiddenFilter = new Criterion(MEDICAL_SERVICE.sipResearchType + ENTITIES.siaEntityID, new ConstOperand(BaseObject.GetObjectDescription("AKUZ.PRG_DIAGNOSTICS").Index));
			this.Connect(this.ResearchLinkBox);

			this.DeviceLinkBox.SetDataPath(MASS_SCREENING_DATA_ARCHIVE.sipPrgDevice);
			// Limits the device picker to devices whose Lpu is LocalConfiguration.LpuMain.
			this.DeviceLinkBox.HiddenFilter = new Criterion(PRG_DEVICE.sipLpu, new BaseObjectOperand(LocalConfiguration.LpuMain));
			this.Connect(this.DeviceLinkBox);
			
			this.ResultComboBox.SetDataPath(MASS_SCREENING_DATA_ARCHIVE.sichResult);
			this.Connect(this.ResultComboBox);
		}

		/// <summary>
		/// Extends the base paths with all archive attributes, all attributes of each file, and
		/// deeper paths through ambulance card, patient and diagnostics. The list and both handlers
		/// read these without further fetching.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
			PathsCollection requiredBaseAttributes = base.GetRequiredAttributes(context);
			requiredBaseAttributes.Add(Step.All);
			requiredBaseAttributes.Add(MASS_SCREENING_DATA_ARCHIVE.sicMassScreeningDataFiles + Step.All);
			requiredBaseAttributes.Add(MASS_SCREENING_DATA_ARCHIVE.sicMassScreeningDataFiles + MASS_SCREENING_DATA_FILE.sipAmbulanceCard + AMBULANCE_CARD.sipPatient + PATIENT.sipPrgContingent);
			requiredBaseAttributes.Add(MASS_SCREENING_DATA_ARCHIVE.sicMassScreeningDataFiles + MASS_SCREENING_DATA_FILE.sipAmbulanceCard + AMBULANCE_CARD.sipPatient + PATIENT.sipPrgContingent);
			requiredBaseAttributes.Add(MASS_SCREENING_DATA_ARCHIVE.sicMassScreeningDataFiles + MASS_SCREENING_DATA_FILE.sipPrgDiagnostics + AMBULANCE_CARD_RECORD.sipAmbulanceEvent + EVENT_BASE.sipAmbulanceCard);
			requiredBaseAttributes.Add(MASS_SCREENING_DATA_ARCHIVE.sicMassScreeningDataFiles + MASS_SCREENING_DATA_FILE.sipPrgDiagnostics + DIAGNOSTICS_RESULTS.sipResearch + MEDICAL_SERVICE.siaName);
			requiredBaseAttributes.Add(MASS_SCREENING_DATA_ARCHIVE.sicMassScreeningDataFiles + MASS_SCREENING_DATA_FILE.sipPrgDiagnostics + PRG_DIAGNOSTICS.sipPrgDecision + ENUMS.siaCode);
			requiredBaseAttributes.Add(MASS_SCREENING_DATA_ARCHIVE.sicMassScreeningDataFiles + MASS_SCREENING_DATA_FILE.sipPrgDiagnostics + AMBULANCE_CARD_RECORD.siaPostingDate);
			
			return requiredBaseAttributes;
		}

		/// <summary>
		/// Edits a clone, so the list item stays unchanged unless the opened form returns a
		/// MASS_SCREENING_DATA_FILE. The form itself is passed to OpenFormProcess.Run only while
		/// the archive is new; otherwise null is passed.
		/// </summary>
		private void massScreaningDataFileListView_OnOpen(object sender, PriteTra.UI.DbcListViewEventArgs e) {
            var objectToEdit = (MASS_SCREENING_DATA_FILE)MassScreaningDataFileListView.SelectedObject.Clone();
            var massScreeningDataFile = OpenFormProcess.Run(objectToEdit, true, 
            	this.Context, Archive.IsNew ? this : null, null, false) as MASS_SCREENING_DATA_FILE;
			
			if (massScreeningDataFile != null) {
				(MassScreaningDataFileListView.SelectedObject as MASS_SCREENING_DATA_FILE).MergeFrom(
					massScreeningDataFile, MergeOverwriteMode.Overwrite, null);

				// Recomputes the archive's status and result from the merged files. SetDirty then
				// marks unsaved changes rather than saving them.
				Archive.SetProcessingStatus();
				Archive.SetResult();
				
				this.SetDirty();
				this.RefreshData();
			}
		}

		/// <summary>
		/// With no selection there is nothing to fill.
		/// </summary>
		private void fillNorm_Click(object sender, EventArgs e) {
			if (this.MassScreaningDataFileListView.SelectedItems.Count <= 0)
				return;
			
			int count = 0;
			// Fetched once and shared by every diagnostics record created in the loop.
			var baseObjects = GetDefaultBaseObjectsForPrgDiagnosticsProcess.Run();

			foreach (object item in this.MassScreaningDataFileListView.SelectedItems) {
				var massScreeningDataFile = (MASS_SCREENING_DATA_FILE)((ListViewItem)item).Tag;
				// Files that already have PrgDiagnostics are skipped, so repeated clicks never
				// overwrite them, and count tracks only new records.
				if (massScreeningDataFile.PrgDiagnostics == null) {
					massScreeningDataFile.PrgDiagnostics = massScreeningDataFile.CreatePrgDiagnostics(true,
						baseObjects.PrgRiskGroupDictionary, baseObjects.PrgContingent, baseObjects.PrgDecision);
					++count;
				}
			}
			
			// With three files selected and one lacking diagnostics, count is 1, so the form
			// recomputes, saves and refreshes. If all three already have diagnostics, nothing
			// happens.
			if (count > 0) {
				Archive.SetProcessingStatus();
				Archive.SetResult();

				// Persists immediately, unlike the open handler, which only marks the form dirty.
				this.DoSave();
				this.RefreshData();
			}
		}
		
		#region Component Designer generated code

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if ( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Besides building the layout, wires the list's OnOpen and the fill link's Click to the
		/// two handlers above.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.loadDateLabel = new System.Windows.Forms.Label();
			this.ProcessingStatusLabel = new System.Windows.Forms.Label();
			this.OperatorLabel = new System.Windows.Forms.Label();
			this.PostLabel = new System.Windows.Forms.Label();
			this.ExaminingPostLabel = new System.Windows.Forms.Label();
			this.LoadDateDateBox = new PriteTra.UI.VCLibDateBox();
			this.ProcessingStatusDbcComboBox = new PriteTra.UI.DbcComboBoxTbl();
			this.OperatorLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.PostLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.MassScreaningDataFileListView = new PriteTra.UI.DbcListView2();
			this.ExaminingPostLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.propsGroupBox = new VCLib.Client.CustomControls.DbcGroupBox.DbcGroupBox();
			this.ResearchLabel = new System.Windows.Forms.Label();
			this.DeviceLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DeviceLabel = new System.Windows.Forms.Label();
			this.ResearchLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.dbcGroupBox2 = new VCLib.Client.CustomControls.DbcGroupBox.DbcGroupBox();
			this.FillNormLabel = new System.Windows.Forms.LinkLabel();
			this.ResultComboBox = new PriteTra.UI.DbcComboBoxTbl();
			this.ResultLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
			this.propsGroupBox.SuspendLayout();
			this.dbcGroupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// loadDateLabel
			// 
			this.loadDateLabel.AutoSize = true;
			this.loadDateLabel.Location = new System.Drawing.Point(8, 52);
			this.loadDateLabel.Name = "loadDateLabel";
			this.loadDateLabel.Size = new System.Drawing.Size(123, 13);
			this.loadDateLabel.TabIndex = 0;
			this.loadDateLabel.Text = "Дата загрузки архива:";
			// 
			// ProcessingStatusLabel
			// 
			this.ProcessingStatusLabel.AutoSize = true;
			this.ProcessingStatusLabel.Location = new System.Drawing.Point(8, 78);
			this.ProcessingStatusLabel.Name = "ProcessingStatusLabel";
			this.ProcessingStatusLabel.Size = new System.Drawing.Size(100, 13);
			this.ProcessingStatusLabel.TabIndex = 2;
			this.ProcessingStatusLabel.Text = "Статус обработки:";
			// 
			// OperatorLabel
			// 
			this.OperatorLabel.AutoSize = true;
			this.OperatorLabel.Location = new System.Drawing.Point(8, 25);
			this.OperatorLabel.Name = "OperatorLabel";
			this.OperatorLabel.Size = new System.Drawing.Size(213, 13);
			this.OperatorLabel.TabIndex = 4;
			this.OperatorLabel.Text = "Оператор:";
			// 
			// PostLabel
			// 
			this.PostLabel.AutoSize = true;
			this.PostLabel.Location = new System.Drawing.Point(647, 104);
			this.PostLabel.Name = "PostLabel";
			this.PostLabel.Size = new System.Drawing.Size(199, 13);
			this.PostLabel.TabIndex = 6;
			this.PostLabel.Text = "Врач:";
			// 
			// ExaminingPostLabel
			// 
			this.ExaminingPostLabel.AutoSize = true;
			this.ExaminingPostLabel.Location = new System.Drawing.Point(647, 26);
			this.ExaminingPostLabel.Name = "ExaminingPostLabel";
			this.ExaminingPostLabel.Size = new System.Drawing.Size(101, 13);
			this.ExaminingPostLabel.TabIndex = 12;
			this.ExaminingPostLabel.Text = "Рентген-лаборант:";
			// 
			// LoadDateDateBox
			// 
			this.LoadDateDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.LoadDateDateBox.EditTextInShortDateFromat = true;
			this.LoadDateDateBox.ForceReadOnly = true;
			this.LoadDateDateBox.Location = new System.Drawing.Point(232, 52);
			this.LoadDateDateBox.Name = "LoadDateDateBox";
			this.LoadDateDateBox.Size = new System.Drawing.Size(346, 20);
			this.LoadDateDateBox.TabIndex = 1;
			// 
			// ProcessingStatusDbcComboBox
			// 
			this.ProcessingStatusDbcComboBox.ChoiceAttributeMode = true;
			this.ProcessingStatusDbcComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ProcessingStatusDbcComboBox.ForceReadOnly = true;
			this.ProcessingStatusDbcComboBox.FormattingEnabled = true;
			this.ProcessingStatusDbcComboBox.Location = new System.Drawing.Point(232, 78);
			this.ProcessingStatusDbcComboBox.Name = "ProcessingStatusDbcComboBox";
			this.ProcessingStatusDbcComboBox.Size = new System.Drawing.Size(345, 21);
			this.ProcessingStatusDbcComboBox.TabIndex = 3;
			// 
			// OperatorLinkBox
			// 
			this.OperatorLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.OperatorLinkBox.EnteredText = "";
			this.OperatorLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.OperatorLinkBox.ForceReadOnly = true;
			this.OperatorLinkBox.Location = new System.Drawing.Point(232, 26);
			this.OperatorLinkBox.Name = "LoaderLinkBox";
			this.OperatorLinkBox.Size = new System.Drawing.Size(346, 20);
			this.OperatorLinkBox.TabIndex = 5;
			// 
			// PostLinkBox
			// 
			this.PostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PostLinkBox.EnteredText = "";
			this.PostLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.PostLinkBox.Location = new System.Drawing.Point(871, 104);
			this.PostLinkBox.Name = "PostLinkBox";
			this.PostLinkBox.Size = new System.Drawing.Size(498, 20);
			this.PostLinkBox.TabIndex = 7;
			// 
			// MassScreaningDataFileListView
			// 
			this.MassScreaningDataFileListView.AddByModalForm = false;
			this.MassScreaningDataFileListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.MassScreaningDataFileListView.CanAddObjects = false;
			this.MassScreaningDataFileListView.CanDeleteObjects = false;
			this.MassScreaningDataFileListView.CanOpenObjects = true;
			this.MassScreaningDataFileListView.ForceReadOnly = false;
			this.MassScreaningDataFileListView.FullRowSelect = true;
			this.MassScreaningDataFileListView.GridLines = true;
			this.MassScreaningDataFileListView.HideSelection = false;
			this.MassScreaningDataFileListView.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.MassScreaningDataFileListView.Location = new System.Drawing.Point(6, 31);
			this.MassScreaningDataFileListView.Name = "MassScreaningDataFileListView";
			this.MassScreaningDataFileListView.SelectedObject = null;
			this.MassScreaningDataFileListView.ShowItemToolTips = true;
			this.MassScreaningDataFileListView.Size = new System.Drawing.Size(1363, 484);
			this.MassScreaningDataFileListView.StyleType = null;
			this.MassScreaningDataFileListView.TabIndex = 11;
			this.MassScreaningDataFileListView.UseCompatibleStateImageBehavior = false;
			this.MassScreaningDataFileListView.View = System.Windows.Forms.View.Details;
			this.MassScreaningDataFileListView.OnOpen += new PriteTra.UI.DbcListViewEventHandler(this.massScreaningDataFileListView_OnOpen);
			// 
			// ExaminingPostLinkBox
			// 
			this.ExaminingPostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ExaminingPostLinkBox.EnteredText = "";
			this.ExaminingPostLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.ExaminingPostLinkBox.Location = new System.Drawing.Point(871, 26);
			this.ExaminingPostLinkBox.Name = "ExaminingPostLinkBox";
			this.ExaminingPostLinkBox.Size = new System.Drawing.Size(498, 20);
			this.ExaminingPostLinkBox.TabIndex = 13;
			// 
			// propsGroupBox
			// 
			this.propsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.propsGroupBox.Controls.Add(this.ResultLabel);
			this.propsGroupBox.Controls.Add(this.ResultComboBox);
			this.propsGroupBox.Controls.Add(this.ResearchLabel);
			this.propsGroupBox.Controls.Add(this.DeviceLinkBox);
			this.propsGroupBox.Controls.Add(this.DeviceLabel);
			this.propsGroupBox.Controls.Add(this.ResearchLinkBox);
			this.propsGroupBox.Controls.Add(this.ExaminingPostLabel);
			this.propsGroupBox.Controls.Add(this.OperatorLinkBox);
			this.propsGroupBox.Controls.Add(this.OperatorLabel);
			this.propsGroupBox.Controls.Add(this.ProcessingStatusLabel);
			this.propsGroupBox.Controls.Add(this.loadDateLabel);
			this.propsGroupBox.Controls.Add(this.PostLinkBox);
			this.propsGroupBox.Controls.Add(this.PostLabel);
			this.propsGroupBox.Controls.Add(this.ProcessingStatusDbcComboBox);
			this.propsGroupBox.Controls.Add(this.LoadDateDateBox);
			this.propsGroupBox.Controls.Add(this.ExaminingPostLinkBox);
			this.propsGroupBox.Location = new System.Drawing.Point(3, 12);
			this.propsGroupBox.Name = "propsGroupBox";
			this.propsGroupBox.Size = new System.Drawing.Size(1375, 139);
			this.propsGroupBox.TabIndex = 14;
			this.propsGroupBox.TabStop = false;
			this.propsGroupBox.Text = "Свойства архива";
			// 
			// ResearchLabel
			// 
			this.ResearchLabel.AutoSize = true;
			this.ResearchLabel.Location = new System.Drawing.Point(647, 78);
			this.ResearchLabel.Name = "ResearchLabel";
			this.ResearchLabel.Size = new System.Drawing.Size(104, 13);
			this.ResearchLabel.TabIndex = 17;
			this.ResearchLabel.Text = "Вид исследования:";
			// 
			// DeviceLinkBox
			// 
			this.DeviceLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DeviceLinkBox.EnteredText = "";
			this.DeviceLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.DeviceLinkBox.Location = new System.Drawing.Point(871, 52);
			this.DeviceLinkBox.Name = "DeviceLinkBox";
			this.DeviceLinkBox.Size = new System.Drawing.Size(498, 20);
			this.DeviceLinkBox.TabIndex = 16;
			// 
			// DeviceLabel
			// 
			this.DeviceLabel.AutoSize = true;
			this.DeviceLabel.Location = new System.Drawing.Point(647, 52);
			this.DeviceLabel.Name = "DeviceLabel";
			this.DeviceLabel.Size = new System.Drawing.Size(70, 13);
			this.DeviceLabel.TabIndex = 15;
			this.DeviceLabel.Text = "Устройство:";
			// 
			// ResearchLinkBox
			// 
			this.ResearchLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ResearchLinkBox.EnteredText = "";
			this.ResearchLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.ResearchLinkBox.Location = new System.Drawing.Point(871, 78);
			this.ResearchLinkBox.Name = "ResearchLinkBox";
			this.ResearchLinkBox.Size = new System.Drawing.Size(498, 20);
			this.ResearchLinkBox.TabIndex = 14;
			// 
			// dbcGroupBox2
			// 
			this.dbcGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dbcGroupBox2.Controls.Add(this.FillNormLabel);
			this.dbcGroupBox2.Controls.Add(this.MassScreaningDataFileListView);
			this.dbcGroupBox2.Location = new System.Drawing.Point(5, 157);
			this.dbcGroupBox2.Name = "dbcGroupBox2";
			this.dbcGroupBox2.Size = new System.Drawing.Size(1375, 521);
			this.dbcGroupBox2.TabIndex = 15;
			this.dbcGroupBox2.TabStop = false;
			this.dbcGroupBox2.Text = "Записи из архива";
			// 
			// FillNormLabel
			// 
			this.FillNormLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.FillNormLabel.AutoSize = true;
			this.FillNormLabel.Location = new System.Drawing.Point(1264, 13);
			this.FillNormLabel.Name = "fillNormLabel";
			this.FillNormLabel.Size = new System.Drawing.Size(106, 13);
			this.FillNormLabel.TabIndex = 12;
			this.FillNormLabel.TabStop = true;
			this.FillNormLabel.Text = "Заполнить \"норма\"";
			this.FillNormLabel.Click += new System.EventHandler(this.fillNorm_Click);
			// 
			// ResultComboBox
			// 
			this.ResultComboBox.ChoiceAttributeMode = true;
			this.ResultComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ResultComboBox.ForceReadOnly = true;
			this.ResultComboBox.FormattingEnabled = true;
			this.ResultComboBox.Location = new System.Drawing.Point(232, 104);
			this.ResultComboBox.Name = "ResultComboBox";
			this.ResultComboBox.Size = new System.Drawing.Size(345, 21);
			this.ResultComboBox.TabIndex = 18;
			// 
			// ResultLabel
			// 
			this.ResultLabel.AutoSize = true;
			this.ResultLabel.Location = new System.Drawing.Point(8, 104);
			this.ResultLabel.Name = "ResultLabel";
			this.ResultLabel.Size = new System.Drawing.Size(62, 13);
			this.ResultLabel.TabIndex = 19;
			this.ResultLabel.Text = "Результат:";
			// 
			// MassScreeningDataArchiveForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.propsGroupBox);
			this.Controls.Add(this.dbcGroupBox2);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MinimumSize = new System.Drawing.Size(1383, 681);
			this.Name = "MassScreeningDataArchiveForm";
			this.Size = new System.Drawing.Size(1383, 681);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
			this.propsGroupBox.ResumeLayout(false);
			this.propsGroupBox.PerformLayout();
			this.dbcGroupBox2.ResumeLayout(false);
			this.dbcGroupBox2.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
