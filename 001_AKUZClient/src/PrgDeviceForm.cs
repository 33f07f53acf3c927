/*
 * Lets the user edit one PRG_DEVICE record: CustomInitControls ties each control to an attribute,
 * link or child collection of the device. It does this with SetDataPath followed by Connect, so
 * the base form can show and write back the object held in DataObjectAtPath. The MO link box is
 * always limited to the local LPU ID, as a PreferredFilter or a HiddenFilter depending on
 * SupervisorClientModule.IsLoaded. Downtimes, services and DICOM storages appear as child lists.
 * Adding services goes through DiagnosticsResultsDevicesDbcListView2_OnAdd, which opens a
 * multi-select list of EHR_RUS_5P7QT9V2NB records and creates one PRG_DEVICE_SERVICE child per
 * picked record.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Common;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
	/// <summary>
	/// Form bound to a PRG_DEVICE; the controls below are created in InitializeComponent and bound
	/// to data in CustomInitControls.
	/// </summary>
	public class PrgDeviceForm : AKUZDataForm
	{
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.DbcTextBox NameTextBox;
		private System.Windows.Forms.Label label2;
		private PriteTra.UI.VCLibLinkBox LPULinkBox;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label9;
		private PriteTra.UI.VCLibDateBox ProductionDateDTP;
		private PriteTra.UI.DbcCheckBox MobileFluorographCheckBox;
		private System.Windows.Forms.LinkLabel downtimeAddLinkLabel;
		private System.Windows.Forms.LinkLabel downtimeDelLinkLabel;
		private System.Windows.Forms.GroupBox groupBox4;
		private PriteTra.UI.VCLibListView DowntimeListView;
		private System.Windows.Forms.ColumnHeader StartDowntimeColumnHeader;
		private System.Windows.Forms.ColumnHeader EndDowntimeColumnHeader;
		private System.Windows.Forms.ColumnHeader NameDowntimeColumnHeader;
		private PriteTra.UI.DbcComboBoxTbl DeviceTypeDbcComboBoxTbl;
		private System.Windows.Forms.Label label4;
		private PriteTra.UI.VCLibLinkBox EhrRusC10004RaldaViaLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusSqu9kca8b9RaldaViaLinkBox;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
        private VCLibLinkBox RoomRaldaViaLinkBox;
        private Label RoomLabel;
        private DbcListView2 DiagnosticsResultsDevicesDbcListView2;
        private System.ComponentModel.IContainer components;
        private TabControl InformationTabControl;
        private TabPage ExploitationTabPage;
        private DbcNumBox PatientMaxWeightDbcNumBox;
        private DbcTextBox AnnulmentReasonDbcTextBox;
        private VCLibDateBox ConnectionDateRaldaViaDateBox;
        private Label ConnectionDateLabel;
        private VCLibDateBox ComissioningDateRaldaViaDateBox;
        private Label ComissioningDateLabel;
        private Label DateAnnulmentLabel;
        private VCLibDateBox DateAnnulmentRaldaViaDateBox;
        private Label PatientMaxWeightLabel;
        private Label AnnulmentReasonLabel;
        private TabPage DICOMStorageTabPage;
        private DbcListView2 DicomStoragesDbcListView2;
        private TabPage ResearchTabPage;
        private LinkLabel ResearchAddLinkLabel;
        private LinkLabel ResearchDelLinkLabel;
        private Label label7;
        private VCLibLinkBox DicomModalityRaldaViaLinkBox;
        private Label DicomModalityLabel;
        private DbcTextBox InventoryNumberDbcTextBox;
        private DbcTextBox SerialNumberDbcTextBox;
        private DbcNumBox IdDbcNumBox;
        private Label IdLabel;
        private DbcCheckBox ActiveDbcCheckBox;
        private VCLibLinkBox EhrRusMdr308RaldaViaLinkBox;
        private Label EhrRusMdr308Label;
        private VCLibLinkBox EhrRusBr9ap1s2qbRaldaViaLinkBox;
        private Label label8;
        private TabPage MOInfoTabPage;
        private DbcTextBox CabinetDbcTextBox;
        private DbcTextBox AddressDbcTextBox;
        private Label AddressLabel;
        private DbcNumBox SessionCountNumBox;
        private Label label10;

        /// <summary>
        /// Casts DataObjectAtPath directly, so an object of another type throws
        /// InvalidCastException; a null object gives null.
        /// </summary>
        private AKUZ.Entities.PRG_DEVICE PrgDevice
		{
            get { return (AKUZ.Entities.PRG_DEVICE) DataObjectAtPath; }
		}

		/// <summary>
		/// InitializeComponent creates every control that CustomInitControls later binds.
		/// </summary>
		public PrgDeviceForm()
		{
			#region --- Windows Form Designer generated code ---

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			#endregion
		}
		
		#region --- Overrides ---

		/// <summary>
		/// Every bound control gets its data path first and is then passed to Connect; a new
		/// control needs both calls to take part in loading and saving.
		/// </summary>
		protected override void CustomInitControls()
		{
			NameTextBox.SetDataPath(PRG_DEVICE.siaName);
			Connect(NameTextBox);
			IdDbcNumBox.SetDataPath(PRG_DEVICE.siaId);
			Connect(IdDbcNumBox);
			SerialNumberDbcTextBox.SetDataPath(PRG_DEVICE.siaNumber);
			Connect(SerialNumberDbcTextBox);
			InventoryNumberDbcTextBox.SetDataPath(PRG_DEVICE.siaInventoryNumber);
			Connect(InventoryNumberDbcTextBox);
			ComissioningDateRaldaViaDateBox.SetDataPath(PRG_DEVICE.siaComissioningDate);
			Connect(ComissioningDateRaldaViaDateBox);
			ConnectionDateRaldaViaDateBox.SetDataPath(PRG_DEVICE.siaConnectionDate);
			Connect(ConnectionDateRaldaViaDateBox);
			DateAnnulmentRaldaViaDateBox.SetDataPath(PRG_DEVICE.siaAnnulmentDate);
			Connect(DateAnnulmentRaldaViaDateBox);
			AnnulmentReasonDbcTextBox.SetDataPath(PRG_DEVICE.siaAnnulmentReason);
			Connect(AnnulmentReasonDbcTextBox);
			PatientMaxWeightDbcNumBox.SetDataPath(PRG_DEVICE.siaPatientMaxWeight);
			Connect(PatientMaxWeightDbcNumBox);
			ProductionDateDTP.SetDataPath(PRG_DEVICE.siaProductionDate);
			Connect(ProductionDateDTP);
			ActiveDbcCheckBox.SetDataPath(PRG_DEVICE.siaActive);
			Connect(ActiveDbcCheckBox);
            SessionCountNumBox.SetDataPath(PRG_DEVICE.siaSessionCount);
            Connect(SessionCountNumBox);
            LPULinkBox.SetDataPath(PRG_DEVICE.sipLpu);
            Connect(LPULinkBox);
            // Both branches build the same criterion, LPU_MAIN.siaLpuID equal to the local LPU ID;
            // only the property that receives it differs.
            if (SupervisorClientModule.IsLoaded)
            {
                LPULinkBox.PreferredFilter = new Criterion(LPU_MAIN.siaLpuID, new ConstOperand(LocalConfiguration.LpuMain.LpuID.Value));
            }
            else
            {
                LPULinkBox.HiddenFilter = new Criterion(LPU_MAIN.siaLpuID, new ConstOperand(LocalConfiguration.LpuMain.LpuID.Value));
            }
            EhrRusMdr308RaldaViaLinkBox.SetDataPath(PRG_DEVICE.sipEhrRusMdr308);
            Connect(EhrRusMdr308RaldaViaLinkBox);
            AddressDbcTextBox.SetDataPath(PRG_DEVICE.siaAddress);
            Connect(AddressDbcTextBox);
            CabinetDbcTextBox.SetDataPath(PRG_DEVICE.siaCabinet);
            Connect(CabinetDbcTextBox);
            EhrRusBr9ap1s2qbRaldaViaLinkBox.SetDataPath(PRG_DEVICE.sipEhrRusBr9ap1s2qb);
            Connect(EhrRusBr9ap1s2qbRaldaViaLinkBox);
			MobileFluorographCheckBox.SetDataPath(PRG_DEVICE.siaMobileDevice);
			Connect(MobileFluorographCheckBox);
			// список simbioz-объекты для вывода
			DowntimeListView.SetDataPath(new Path(PRG_DEVICE.sicPrgDeviceDowntimes));
			// список атрибутов объекта
			DowntimeListView.Attributes = new PathsList(new Path[] 
			{new Path(PRG_DEVICE_DOWNTIME.siaDownTimeStart), new Path(PRG_DEVICE_DOWNTIME.siaDownTimeEnd),
				new Path(PRG_DEVICE_DOWNTIME.sichNameDowntime)});
			// кнопка добавления объекта
			DowntimeListView.SetAddButton(downtimeAddLinkLabel);
			// кнопка удаления объекта
			DowntimeListView.SetDelButton(downtimeDelLinkLabel);
			// The add and delete link labels are assigned before Connect is called for this list.
			Connect(DowntimeListView);
			// отображать или не отображать запрос при удалении
			DowntimeListView.DeleteWithoutConfirming = false;
			// для того чтоб по умолчанию не отображались иконки
			DowntimeListView.SmallImageList = null;

			DeviceTypeDbcComboBoxTbl.SetDataPath(PRG_DEVICE.sichDeviceType);
			Connect(DeviceTypeDbcComboBoxTbl);
            EhrRusC10004RaldaViaLinkBox.SetDataPath(PRG_DEVICE.sipEhrRusC10004);
			Connect(EhrRusC10004RaldaViaLinkBox);
            EhrRusSqu9kca8b9RaldaViaLinkBox.SetDataPath(PRG_DEVICE.sipEhrRusSqu9kca8b9);
			Connect(EhrRusSqu9kca8b9RaldaViaLinkBox);

            // Service rows are added by the OnAdd handler wired in InitializeComponent, not by the
            // list's own default add logic.
            DiagnosticsResultsDevicesDbcListView2.SetDataPath(PRG_DEVICE.sicPrgDeviceServices);
			Connect(DiagnosticsResultsDevicesDbcListView2);
			DiagnosticsResultsDevicesDbcListView2.SetAddButton(ResearchAddLinkLabel);
			DiagnosticsResultsDevicesDbcListView2.SetDelButton(ResearchDelLinkLabel);
			Connect(DiagnosticsResultsDevicesDbcListView2);
			// отображать или не отображать запрос при удалении
			DiagnosticsResultsDevicesDbcListView2.DeleteWithoutConfirming = false;

            RoomRaldaViaLinkBox.SetDataPath(PRG_DEVICE.sipEhrRusEp3fvd4dul);
            Connect(RoomRaldaViaLinkBox);

            // No add or delete buttons are given to the DICOM storage list here, unlike the
            // downtime and service lists.
            DicomStoragesDbcListView2.SetDataPath(PRG_DEVICE.sicDicomStorages);
            Connect(DicomStoragesDbcListView2);
            DicomModalityRaldaViaLinkBox.SetDataPath(PRG_DEVICE.sipDicomModality);
            Connect(DicomModalityRaldaViaLinkBox);
		}


        /// <summary>
        /// Lets the user pick records to link to the device and appends one service child per
        /// picked record to PrgDevice.PrgDeviceServices.
        /// </summary>
        private void DiagnosticsResultsDevicesDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // The returned value is used, unchanged, as the constant in the hidden filter below,
            // so the list only offers records whose sipEhrRusRefBooks equals it.
            object res = GetEhrRusRefBookIDProcess.Run("AKUZ.EQUIPMENT_RESEARCH", "EhrRus5p7qt9v2nb");
            
            StandardListFormParameters objToAdd = new StandardListFormParameters();
            objToAdd.Entity = "EHR.EHR_RUS_5P7QT9V2NB";
            objToAdd.AutoSelectNewObject = true;
            objToAdd.Caption = "Добавление услуги";
            objToAdd.MultiSelect = true;
            // Fetch attributes come from this form's required attributes at the path services then
            // EhrRus5p7qt9v2nb, so picked records carry the fields the service list displays.
            objToAdd.FetchAttributes = this.GetRequiredAttributes(null).GetCollection(
                new Path(PRG_DEVICE.sicPrgDeviceServices, PRG_DEVICE_SERVICE.sipEhrRus5p7qt9v2nb));
            objToAdd.HiddenFilterLexem = new Criterion(new Path(EHR_RUS_5P7QT9V2NB.sipEhrRusRefBooks), new ConstOperand(res));

                // The result is handled in two ways: as a QueryResult for a multi-select pick, or
                // as a single EHR_RUS_5P7QT9V2NB.
                object obj = OpenListProcess.Run(objToAdd, true);
                QueryResult result = obj as QueryResult;
                // An empty QueryResult adds nothing and leaves the form clean.
                if (result != null)
                {
                    if (result != null && result.Count > 0)
                    {
                        // Example: picking three records adds three children, then calls SetDirty
                        // and RefreshData once each. Existing children are not checked, so picking
                        // a record that is already listed adds a second child for it.
                        foreach (BaseObject o in result)
                        {
                            EHR_RUS_5P7QT9V2NB newSelectedObject = (EHR_RUS_5P7QT9V2NB)o;
                            ((PRG_DEVICE_SERVICE)PrgDevice.PrgDeviceServices.AddNewChild()).EhrRus5p7qt9v2nb = newSelectedObject;
                        }
                        // Children are added straight to the entity collection, not through the
                        // list view. The form is therefore marked modified and the list reloaded
                        // by hand.
                        SetDirty();
                        DiagnosticsResultsDevicesDbcListView2.RefreshData();
                    }
                }
                else
                {
                    // A null result, or a result of any other type, falls through both checks and
                    // nothing is added.
                    EHR_RUS_5P7QT9V2NB selectedObject = obj as EHR_RUS_5P7QT9V2NB;
                    if (selectedObject != null)
                    {
                        ((PRG_DEVICE_SERVICE)PrgDevice.PrgDeviceServices.AddNewChild()).EhrRus5p7qt9v2nb = selectedObject;
                        SetDirty();
                        DiagnosticsResultsDevicesDbcListView2.RefreshData();
                    }
                }
        }

		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container is disposed only on an explicit Dispose call, not during
			// finalization, while base.Dispose runs in both cases.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.NameTextBox = new PriteTra.UI.DbcTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.LPULinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.ProductionDateDTP = new PriteTra.UI.VCLibDateBox();
            this.MobileFluorographCheckBox = new PriteTra.UI.DbcCheckBox();
            this.downtimeAddLinkLabel = new System.Windows.Forms.LinkLabel();
            this.downtimeDelLinkLabel = new System.Windows.Forms.LinkLabel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.DowntimeListView = new PriteTra.UI.VCLibListView();
            this.StartDowntimeColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.EndDowntimeColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.NameDowntimeColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.DeviceTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.label4 = new System.Windows.Forms.Label();
            this.EhrRusC10004RaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusSqu9kca8b9RaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.RoomRaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.RoomLabel = new System.Windows.Forms.Label();
            this.DiagnosticsResultsDevicesDbcListView2 = new PriteTra.UI.DbcListView2();
            this.InformationTabControl = new System.Windows.Forms.TabControl();
            this.MOInfoTabPage = new System.Windows.Forms.TabPage();
            this.AddressDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CabinetDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusMdr308Label = new System.Windows.Forms.Label();
            this.EhrRusBr9ap1s2qbRaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusMdr308RaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label8 = new System.Windows.Forms.Label();
            this.AddressLabel = new System.Windows.Forms.Label();
            this.ResearchTabPage = new System.Windows.Forms.TabPage();
            this.ResearchAddLinkLabel = new System.Windows.Forms.LinkLabel();
            this.ResearchDelLinkLabel = new System.Windows.Forms.LinkLabel();
            this.DICOMStorageTabPage = new System.Windows.Forms.TabPage();
            this.DicomStoragesDbcListView2 = new PriteTra.UI.DbcListView2();
            this.ExploitationTabPage = new System.Windows.Forms.TabPage();
            this.PatientMaxWeightDbcNumBox = new PriteTra.UI.DbcNumBox();
            this.AnnulmentReasonDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ConnectionDateRaldaViaDateBox = new PriteTra.UI.VCLibDateBox();
            this.ConnectionDateLabel = new System.Windows.Forms.Label();
            this.ComissioningDateRaldaViaDateBox = new PriteTra.UI.VCLibDateBox();
            this.ComissioningDateLabel = new System.Windows.Forms.Label();
            this.DateAnnulmentLabel = new System.Windows.Forms.Label();
            this.DateAnnulmentRaldaViaDateBox = new PriteTra.UI.VCLibDateBox();
            this.PatientMaxWeightLabel = new System.Windows.Forms.Label();
            this.AnnulmentReasonLabel = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.DicomModalityRaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DicomModalityLabel = new System.Windows.Forms.Label();
            this.InventoryNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SerialNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.IdDbcNumBox = new PriteTra.UI.DbcNumBox();
            this.IdLabel = new System.Windows.Forms.Label();
            this.ActiveDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.SessionCountNumBox = new PriteTra.UI.DbcNumBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.InformationTabControl.SuspendLayout();
            this.MOInfoTabPage.SuspendLayout();
            this.ResearchTabPage.SuspendLayout();
            this.DICOMStorageTabPage.SuspendLayout();
            this.ExploitationTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Наименование";
            // 
            // NameTextBox
            // 
            this.NameTextBox.Location = new System.Drawing.Point(135, 7);
            this.NameTextBox.Name = "NameTextBox";
            this.NameTextBox.Size = new System.Drawing.Size(376, 20);
            this.NameTextBox.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 62);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(93, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Серийный номер";
            // 
            // LPULinkBox
            // 
            this.LPULinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LPULinkBox.EnteredText = "";
            this.LPULinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LPULinkBox.ForceReadOnly = true;
            this.LPULinkBox.Location = new System.Drawing.Point(52, 15);
            this.LPULinkBox.Name = "LPULinkBox";
            this.LPULinkBox.Size = new System.Drawing.Size(574, 20);
            this.LPULinkBox.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(22, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(24, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "МО";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(429, 36);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(107, 13);
            this.label9.TabIndex = 8;
            this.label9.Text = "Дата производства";
            // 
            // ProductionDateDTP
            // 
            this.ProductionDateDTP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ProductionDateDTP.EditTextInShortDateFromat = true;
            this.ProductionDateDTP.Location = new System.Drawing.Point(542, 33);
            this.ProductionDateDTP.Name = "ProductionDateDTP";
            this.ProductionDateDTP.Size = new System.Drawing.Size(127, 20);
            this.ProductionDateDTP.TabIndex = 3;
            // 
            // MobileFluorographCheckBox
            // 
            this.MobileFluorographCheckBox.AutoSize = true;
            this.MobileFluorographCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.MobileFluorographCheckBox.Location = new System.Drawing.Point(394, 87);
            this.MobileFluorographCheckBox.Name = "MobileFluorographCheckBox";
            this.MobileFluorographCheckBox.Size = new System.Drawing.Size(140, 17);
            this.MobileFluorographCheckBox.TabIndex = 8;
            this.MobileFluorographCheckBox.Text = "Передвижной аппарат";
            this.MobileFluorographCheckBox.UseVisualStyleBackColor = false;
            // 
            // downtimeAddLinkLabel
            // 
            this.downtimeAddLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.downtimeAddLinkLabel.AutoSize = true;
            this.downtimeAddLinkLabel.Location = new System.Drawing.Point(526, 12);
            this.downtimeAddLinkLabel.Name = "downtimeAddLinkLabel";
            this.downtimeAddLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.downtimeAddLinkLabel.TabIndex = 1;
            this.downtimeAddLinkLabel.TabStop = true;
            this.downtimeAddLinkLabel.Text = "Добавить";
            // 
            // downtimeDelLinkLabel
            // 
            this.downtimeDelLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.downtimeDelLinkLabel.AutoSize = true;
            this.downtimeDelLinkLabel.Location = new System.Drawing.Point(587, 12);
            this.downtimeDelLinkLabel.Name = "downtimeDelLinkLabel";
            this.downtimeDelLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.downtimeDelLinkLabel.TabIndex = 2;
            this.downtimeDelLinkLabel.TabStop = true;
            this.downtimeDelLinkLabel.Text = "Удалить";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.DowntimeListView);
            this.groupBox4.Controls.Add(this.downtimeAddLinkLabel);
            this.groupBox4.Controls.Add(this.downtimeDelLinkLabel);
            this.groupBox4.Location = new System.Drawing.Point(19, 369);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(646, 132);
            this.groupBox4.TabIndex = 14;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Простой оборудования";
            // 
            // DowntimeListView
            // 
            this.DowntimeListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DowntimeListView.BackColor = System.Drawing.SystemColors.Window;
            this.DowntimeListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.StartDowntimeColumnHeader,
            this.EndDowntimeColumnHeader,
            this.NameDowntimeColumnHeader});
            this.DowntimeListView.FocusColor = System.Drawing.SystemColors.Info;
            this.DowntimeListView.ForeColor = System.Drawing.SystemColors.WindowText;
            this.DowntimeListView.FullRowSelect = true;
            this.DowntimeListView.GridLines = true;
            this.DowntimeListView.HeaderImages = null;
            this.DowntimeListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.DowntimeListView.HideSelection = false;
            this.DowntimeListView.Location = new System.Drawing.Point(6, 28);
            this.DowntimeListView.MultiSelect = false;
            this.DowntimeListView.Name = "DowntimeListView";
            this.DowntimeListView.OwnerDraw = true;
            this.DowntimeListView.SelectedObject = null;
            this.DowntimeListView.ShowItemToolTips = true;
            this.DowntimeListView.Size = new System.Drawing.Size(634, 98);
            this.DowntimeListView.StyleType = null;
            this.DowntimeListView.TabIndex = 0;
            this.DowntimeListView.UseCompatibleStateImageBehavior = false;
            this.DowntimeListView.View = System.Windows.Forms.View.Details;
            this.DowntimeListView.ViewFilter = null;
            // 
            // StartDowntimeColumnHeader
            // 
            this.StartDowntimeColumnHeader.Text = "Начало простоя";
            this.StartDowntimeColumnHeader.Width = 96;
            // 
            // EndDowntimeColumnHeader
            // 
            this.EndDowntimeColumnHeader.Text = "Конец простоя";
            this.EndDowntimeColumnHeader.Width = 92;
            // 
            // NameDowntimeColumnHeader
            // 
            this.NameDowntimeColumnHeader.Text = "Причина простоя";
            this.NameDowntimeColumnHeader.Width = 336;
            // 
            // DeviceTypeDbcComboBoxTbl
            // 
            this.DeviceTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.DeviceTypeDbcComboBoxTbl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.DeviceTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DeviceTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.DeviceTypeDbcComboBoxTbl.Location = new System.Drawing.Point(135, 85);
            this.DeviceTypeDbcComboBoxTbl.Name = "DeviceTypeDbcComboBoxTbl";
            this.DeviceTypeDbcComboBoxTbl.Size = new System.Drawing.Size(253, 21);
            this.DeviceTypeDbcComboBoxTbl.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 88);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(86, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Тип устройства";
            // 
            // EhrRusC10004RaldaViaLinkBox
            // 
            this.EhrRusC10004RaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusC10004RaldaViaLinkBox.EnteredText = "";
            this.EhrRusC10004RaldaViaLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusC10004RaldaViaLinkBox.Location = new System.Drawing.Point(323, 171);
            this.EhrRusC10004RaldaViaLinkBox.Name = "EhrRusC10004RaldaViaLinkBox";
            this.EhrRusC10004RaldaViaLinkBox.Size = new System.Drawing.Size(303, 20);
            this.EhrRusC10004RaldaViaLinkBox.TabIndex = 11;
            // 
            // EhrRusSqu9kca8b9RaldaViaLinkBox
            // 
            this.EhrRusSqu9kca8b9RaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusSqu9kca8b9RaldaViaLinkBox.EnteredText = "";
            this.EhrRusSqu9kca8b9RaldaViaLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusSqu9kca8b9RaldaViaLinkBox.Location = new System.Drawing.Point(323, 145);
            this.EhrRusSqu9kca8b9RaldaViaLinkBox.Name = "EhrRusSqu9kca8b9RaldaViaLinkBox";
            this.EhrRusSqu9kca8b9RaldaViaLinkBox.Size = new System.Drawing.Size(303, 20);
            this.EhrRusSqu9kca8b9RaldaViaLinkBox.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(22, 148);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(295, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "ФРМО. Аппараты и оборудование отделений/кабинетов";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(22, 174);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(254, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "Аппараты и оборудование отделений/кабинетов\r\n";
            // 
            // RoomRaldaViaLinkBox
            // 
            this.RoomRaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RoomRaldaViaLinkBox.EnteredText = "";
            this.RoomRaldaViaLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.RoomRaldaViaLinkBox.Location = new System.Drawing.Point(371, 93);
            this.RoomRaldaViaLinkBox.Name = "RoomRaldaViaLinkBox";
            this.RoomRaldaViaLinkBox.Size = new System.Drawing.Size(255, 20);
            this.RoomRaldaViaLinkBox.TabIndex = 9;
            // 
            // RoomLabel
            // 
            this.RoomLabel.AutoSize = true;
            this.RoomLabel.Location = new System.Drawing.Point(22, 96);
            this.RoomLabel.Name = "RoomLabel";
            this.RoomLabel.Size = new System.Drawing.Size(49, 13);
            this.RoomLabel.TabIndex = 14;
            this.RoomLabel.Text = "Кабинет";
            // 
            // DiagnosticsResultsDevicesDbcListView2
            // 
            this.DiagnosticsResultsDevicesDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DiagnosticsResultsDevicesDbcListView2.ForceReadOnly = false;
            this.DiagnosticsResultsDevicesDbcListView2.FullRowSelect = true;
            this.DiagnosticsResultsDevicesDbcListView2.GridLines = true;
            this.DiagnosticsResultsDevicesDbcListView2.HideSelection = false;
            this.DiagnosticsResultsDevicesDbcListView2.Location = new System.Drawing.Point(5, 24);
            this.DiagnosticsResultsDevicesDbcListView2.Name = "DiagnosticsResultsDevicesDbcListView2";
            this.DiagnosticsResultsDevicesDbcListView2.OwnerDraw = true;
            this.DiagnosticsResultsDevicesDbcListView2.SelectedObject = null;
            this.DiagnosticsResultsDevicesDbcListView2.ShowItemToolTips = true;
            this.DiagnosticsResultsDevicesDbcListView2.Size = new System.Drawing.Size(632, 181);
            this.DiagnosticsResultsDevicesDbcListView2.StyleType = null;
            this.DiagnosticsResultsDevicesDbcListView2.TabIndex = 34;
            this.DiagnosticsResultsDevicesDbcListView2.UseCompatibleStateImageBehavior = false;
            this.DiagnosticsResultsDevicesDbcListView2.View = System.Windows.Forms.View.Details;
            this.DiagnosticsResultsDevicesDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.DiagnosticsResultsDevicesDbcListView2_OnAdd);
            // 
            // InformationTabControl
            // 
            this.InformationTabControl.Controls.Add(this.MOInfoTabPage);
            this.InformationTabControl.Controls.Add(this.ResearchTabPage);
            this.InformationTabControl.Controls.Add(this.DICOMStorageTabPage);
            this.InformationTabControl.Controls.Add(this.ExploitationTabPage);
            this.InformationTabControl.Location = new System.Drawing.Point(19, 138);
            this.InformationTabControl.Name = "InformationTabControl";
            this.InformationTabControl.SelectedIndex = 0;
            this.InformationTabControl.Size = new System.Drawing.Size(650, 225);
            this.InformationTabControl.TabIndex = 13;
            // 
            // MOInfoTabPage
            // 
            this.MOInfoTabPage.Controls.Add(this.AddressDbcTextBox);
            this.MOInfoTabPage.Controls.Add(this.CabinetDbcTextBox);
            this.MOInfoTabPage.Controls.Add(this.EhrRusMdr308Label);
            this.MOInfoTabPage.Controls.Add(this.EhrRusBr9ap1s2qbRaldaViaLinkBox);
            this.MOInfoTabPage.Controls.Add(this.EhrRusMdr308RaldaViaLinkBox);
            this.MOInfoTabPage.Controls.Add(this.label8);
            this.MOInfoTabPage.Controls.Add(this.LPULinkBox);
            this.MOInfoTabPage.Controls.Add(this.label3);
            this.MOInfoTabPage.Controls.Add(this.RoomRaldaViaLinkBox);
            this.MOInfoTabPage.Controls.Add(this.AddressLabel);
            this.MOInfoTabPage.Controls.Add(this.RoomLabel);
            this.MOInfoTabPage.Controls.Add(this.EhrRusSqu9kca8b9RaldaViaLinkBox);
            this.MOInfoTabPage.Controls.Add(this.label5);
            this.MOInfoTabPage.Controls.Add(this.label6);
            this.MOInfoTabPage.Controls.Add(this.EhrRusC10004RaldaViaLinkBox);
            this.MOInfoTabPage.Location = new System.Drawing.Point(4, 22);
            this.MOInfoTabPage.Name = "MOInfoTabPage";
            this.MOInfoTabPage.Size = new System.Drawing.Size(642, 199);
            this.MOInfoTabPage.TabIndex = 4;
            this.MOInfoTabPage.Text = "Информация о МО";
            this.MOInfoTabPage.UseVisualStyleBackColor = true;
            // 
            // AddressDbcTextBox
            // 
            this.AddressDbcTextBox.Location = new System.Drawing.Point(77, 119);
            this.AddressDbcTextBox.Name = "AddressDbcTextBox";
            this.AddressDbcTextBox.Size = new System.Drawing.Size(549, 20);
            this.AddressDbcTextBox.TabIndex = 44;
            // 
            // CabinetDbcTextBox
            // 
            this.CabinetDbcTextBox.Location = new System.Drawing.Point(77, 93);
            this.CabinetDbcTextBox.Name = "CabinetDbcTextBox";
            this.CabinetDbcTextBox.Size = new System.Drawing.Size(288, 20);
            this.CabinetDbcTextBox.TabIndex = 43;
            // 
            // EhrRusMdr308Label
            // 
            this.EhrRusMdr308Label.AutoSize = true;
            this.EhrRusMdr308Label.Location = new System.Drawing.Point(22, 44);
            this.EhrRusMdr308Label.Name = "EhrRusMdr308Label";
            this.EhrRusMdr308Label.Size = new System.Drawing.Size(84, 13);
            this.EhrRusMdr308Label.TabIndex = 41;
            this.EhrRusMdr308Label.Text = "Реестр МО РФ";
            // 
            // EhrRusBr9ap1s2qbRaldaViaLinkBox
            // 
            this.EhrRusBr9ap1s2qbRaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusBr9ap1s2qbRaldaViaLinkBox.EnteredText = "";
            this.EhrRusBr9ap1s2qbRaldaViaLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusBr9ap1s2qbRaldaViaLinkBox.Location = new System.Drawing.Point(217, 67);
            this.EhrRusBr9ap1s2qbRaldaViaLinkBox.Name = "EhrRusBr9ap1s2qbRaldaViaLinkBox";
            this.EhrRusBr9ap1s2qbRaldaViaLinkBox.Size = new System.Drawing.Size(409, 20);
            this.EhrRusBr9ap1s2qbRaldaViaLinkBox.TabIndex = 42;
            // 
            // EhrRusMdr308RaldaViaLinkBox
            // 
            this.EhrRusMdr308RaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusMdr308RaldaViaLinkBox.EnteredText = "";
            this.EhrRusMdr308RaldaViaLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusMdr308RaldaViaLinkBox.Location = new System.Drawing.Point(112, 41);
            this.EhrRusMdr308RaldaViaLinkBox.Name = "EhrRusMdr308RaldaViaLinkBox";
            this.EhrRusMdr308RaldaViaLinkBox.Size = new System.Drawing.Size(514, 20);
            this.EhrRusMdr308RaldaViaLinkBox.TabIndex = 40;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(22, 70);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(192, 13);
            this.label8.TabIndex = 14;
            this.label8.Text = "ФРМО. Структурное подразделение";
            // 
            // AddressLabel
            // 
            this.AddressLabel.AutoSize = true;
            this.AddressLabel.Location = new System.Drawing.Point(22, 122);
            this.AddressLabel.Name = "AddressLabel";
            this.AddressLabel.Size = new System.Drawing.Size(38, 13);
            this.AddressLabel.TabIndex = 14;
            this.AddressLabel.Text = "Адрес";
            // 
            // ResearchTabPage
            // 
            this.ResearchTabPage.Controls.Add(this.ResearchAddLinkLabel);
            this.ResearchTabPage.Controls.Add(this.ResearchDelLinkLabel);
            this.ResearchTabPage.Controls.Add(this.DiagnosticsResultsDevicesDbcListView2);
            this.ResearchTabPage.Location = new System.Drawing.Point(4, 22);
            this.ResearchTabPage.Name = "ResearchTabPage";
            this.ResearchTabPage.Size = new System.Drawing.Size(642, 199);
            this.ResearchTabPage.TabIndex = 3;
            this.ResearchTabPage.Text = "Исследования, выполняемые на оборудовании";
            this.ResearchTabPage.UseVisualStyleBackColor = true;
            // 
            // ResearchAddLinkLabel
            // 
            this.ResearchAddLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ResearchAddLinkLabel.AutoSize = true;
            this.ResearchAddLinkLabel.Location = new System.Drawing.Point(526, 7);
            this.ResearchAddLinkLabel.Name = "ResearchAddLinkLabel";
            this.ResearchAddLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.ResearchAddLinkLabel.TabIndex = 37;
            this.ResearchAddLinkLabel.TabStop = true;
            this.ResearchAddLinkLabel.Text = "Добавить";
            // 
            // ResearchDelLinkLabel
            // 
            this.ResearchDelLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ResearchDelLinkLabel.AutoSize = true;
            this.ResearchDelLinkLabel.Location = new System.Drawing.Point(587, 7);
            this.ResearchDelLinkLabel.Name = "ResearchDelLinkLabel";
            this.ResearchDelLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.ResearchDelLinkLabel.TabIndex = 38;
            this.ResearchDelLinkLabel.TabStop = true;
            this.ResearchDelLinkLabel.Text = "Удалить";
            // 
            // DICOMStorageTabPage
            // 
            this.DICOMStorageTabPage.Controls.Add(this.DicomStoragesDbcListView2);
            this.DICOMStorageTabPage.Location = new System.Drawing.Point(4, 22);
            this.DICOMStorageTabPage.Name = "DICOMStorageTabPage";
            this.DICOMStorageTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.DICOMStorageTabPage.Size = new System.Drawing.Size(642, 199);
            this.DICOMStorageTabPage.TabIndex = 1;
            this.DICOMStorageTabPage.Text = "DICOM хранилища";
            this.DICOMStorageTabPage.UseVisualStyleBackColor = true;
            // 
            // DicomStoragesDbcListView2
            // 
            this.DicomStoragesDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DicomStoragesDbcListView2.ForceReadOnly = false;
            this.DicomStoragesDbcListView2.FullRowSelect = true;
            this.DicomStoragesDbcListView2.GridLines = true;
            this.DicomStoragesDbcListView2.HideSelection = false;
            this.DicomStoragesDbcListView2.Location = new System.Drawing.Point(3, 3);
            this.DicomStoragesDbcListView2.Name = "DicomStoragesDbcListView2";
            this.DicomStoragesDbcListView2.OwnerDraw = true;
            this.DicomStoragesDbcListView2.SelectedObject = null;
            this.DicomStoragesDbcListView2.ShowItemToolTips = true;
            this.DicomStoragesDbcListView2.Size = new System.Drawing.Size(636, 193);
            this.DicomStoragesDbcListView2.StyleType = null;
            this.DicomStoragesDbcListView2.TabIndex = 33;
            this.DicomStoragesDbcListView2.UseCompatibleStateImageBehavior = false;
            this.DicomStoragesDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // ExploitationTabPage
            // 
            this.ExploitationTabPage.Controls.Add(this.SessionCountNumBox);
            this.ExploitationTabPage.Controls.Add(this.PatientMaxWeightDbcNumBox);
            this.ExploitationTabPage.Controls.Add(this.AnnulmentReasonDbcTextBox);
            this.ExploitationTabPage.Controls.Add(this.ConnectionDateRaldaViaDateBox);
            this.ExploitationTabPage.Controls.Add(this.ConnectionDateLabel);
            this.ExploitationTabPage.Controls.Add(this.ComissioningDateRaldaViaDateBox);
            this.ExploitationTabPage.Controls.Add(this.ComissioningDateLabel);
            this.ExploitationTabPage.Controls.Add(this.DateAnnulmentLabel);
            this.ExploitationTabPage.Controls.Add(this.label10);
            this.ExploitationTabPage.Controls.Add(this.DateAnnulmentRaldaViaDateBox);
            this.ExploitationTabPage.Controls.Add(this.PatientMaxWeightLabel);
            this.ExploitationTabPage.Controls.Add(this.AnnulmentReasonLabel);
            this.ExploitationTabPage.Location = new System.Drawing.Point(4, 22);
            this.ExploitationTabPage.Name = "ExploitationTabPage";
            this.ExploitationTabPage.Size = new System.Drawing.Size(642, 199);
            this.ExploitationTabPage.TabIndex = 2;
            this.ExploitationTabPage.Text = "Эксплуатация оборудования";
            this.ExploitationTabPage.UseVisualStyleBackColor = true;
            // 
            // PatientMaxWeightDbcNumBox
            // 
            this.PatientMaxWeightDbcNumBox.Location = new System.Drawing.Point(126, 118);
            this.PatientMaxWeightDbcNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.PatientMaxWeightDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PatientMaxWeightDbcNumBox.Name = "PatientMaxWeightDbcNumBox";
            this.PatientMaxWeightDbcNumBox.Size = new System.Drawing.Size(119, 20);
            this.PatientMaxWeightDbcNumBox.TabIndex = 38;
            this.PatientMaxWeightDbcNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // AnnulmentReasonDbcTextBox
            // 
            this.AnnulmentReasonDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AnnulmentReasonDbcTextBox.Location = new System.Drawing.Point(126, 92);
            this.AnnulmentReasonDbcTextBox.Name = "AnnulmentReasonDbcTextBox";
            this.AnnulmentReasonDbcTextBox.Size = new System.Drawing.Size(504, 20);
            this.AnnulmentReasonDbcTextBox.TabIndex = 27;
            // 
            // ConnectionDateRaldaViaDateBox
            // 
            this.ConnectionDateRaldaViaDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ConnectionDateRaldaViaDateBox.EditTextInShortDateFromat = true;
            this.ConnectionDateRaldaViaDateBox.Location = new System.Drawing.Point(126, 14);
            this.ConnectionDateRaldaViaDateBox.Name = "ConnectionDateRaldaViaDateBox";
            this.ConnectionDateRaldaViaDateBox.Size = new System.Drawing.Size(119, 20);
            this.ConnectionDateRaldaViaDateBox.TabIndex = 19;
            // 
            // ConnectionDateLabel
            // 
            this.ConnectionDateLabel.AutoSize = true;
            this.ConnectionDateLabel.Location = new System.Drawing.Point(10, 17);
            this.ConnectionDateLabel.Name = "ConnectionDateLabel";
            this.ConnectionDateLabel.Size = new System.Drawing.Size(106, 13);
            this.ConnectionDateLabel.TabIndex = 18;
            this.ConnectionDateLabel.Text = "Дата подключения:";
            // 
            // ComissioningDateRaldaViaDateBox
            // 
            this.ComissioningDateRaldaViaDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ComissioningDateRaldaViaDateBox.EditTextInShortDateFromat = true;
            this.ComissioningDateRaldaViaDateBox.Location = new System.Drawing.Point(126, 40);
            this.ComissioningDateRaldaViaDateBox.Name = "ComissioningDateRaldaViaDateBox";
            this.ComissioningDateRaldaViaDateBox.Size = new System.Drawing.Size(119, 20);
            this.ComissioningDateRaldaViaDateBox.TabIndex = 17;
            // 
            // ComissioningDateLabel
            // 
            this.ComissioningDateLabel.AutoSize = true;
            this.ComissioningDateLabel.Location = new System.Drawing.Point(10, 43);
            this.ComissioningDateLabel.Name = "ComissioningDateLabel";
            this.ComissioningDateLabel.Size = new System.Drawing.Size(69, 13);
            this.ComissioningDateLabel.TabIndex = 16;
            this.ComissioningDateLabel.Text = "Дата ввода:";
            // 
            // DateAnnulmentLabel
            // 
            this.DateAnnulmentLabel.AutoSize = true;
            this.DateAnnulmentLabel.Location = new System.Drawing.Point(10, 69);
            this.DateAnnulmentLabel.Name = "DateAnnulmentLabel";
            this.DateAnnulmentLabel.Size = new System.Drawing.Size(87, 13);
            this.DateAnnulmentLabel.TabIndex = 24;
            this.DateAnnulmentLabel.Text = "Дата списания:";
            // 
            // DateAnnulmentRaldaViaDateBox
            // 
            this.DateAnnulmentRaldaViaDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateAnnulmentRaldaViaDateBox.EditTextInShortDateFromat = true;
            this.DateAnnulmentRaldaViaDateBox.Location = new System.Drawing.Point(126, 66);
            this.DateAnnulmentRaldaViaDateBox.Name = "DateAnnulmentRaldaViaDateBox";
            this.DateAnnulmentRaldaViaDateBox.Size = new System.Drawing.Size(119, 20);
            this.DateAnnulmentRaldaViaDateBox.TabIndex = 25;
            // 
            // PatientMaxWeightLabel
            // 
            this.PatientMaxWeightLabel.AutoSize = true;
            this.PatientMaxWeightLabel.Location = new System.Drawing.Point(10, 121);
            this.PatientMaxWeightLabel.Name = "PatientMaxWeightLabel";
            this.PatientMaxWeightLabel.Size = new System.Drawing.Size(110, 13);
            this.PatientMaxWeightLabel.TabIndex = 28;
            this.PatientMaxWeightLabel.Text = "Максимальный вес:";
            // 
            // AnnulmentReasonLabel
            // 
            this.AnnulmentReasonLabel.AutoSize = true;
            this.AnnulmentReasonLabel.Location = new System.Drawing.Point(10, 95);
            this.AnnulmentReasonLabel.Name = "AnnulmentReasonLabel";
            this.AnnulmentReasonLabel.Size = new System.Drawing.Size(104, 13);
            this.AnnulmentReasonLabel.TabIndex = 26;
            this.AnnulmentReasonLabel.Text = "Причина списания:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(277, 62);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(111, 13);
            this.label7.TabIndex = 17;
            this.label7.Text = "Инвентарный номер";
            // 
            // DicomModalityRaldaViaLinkBox
            // 
            this.DicomModalityRaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DicomModalityRaldaViaLinkBox.EnteredText = "";
            this.DicomModalityRaldaViaLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DicomModalityRaldaViaLinkBox.Location = new System.Drawing.Point(135, 112);
            this.DicomModalityRaldaViaLinkBox.Name = "DicomModalityRaldaViaLinkBox";
            this.DicomModalityRaldaViaLinkBox.Size = new System.Drawing.Size(534, 20);
            this.DicomModalityRaldaViaLinkBox.TabIndex = 12;
            // 
            // DicomModalityLabel
            // 
            this.DicomModalityLabel.AutoSize = true;
            this.DicomModalityLabel.Location = new System.Drawing.Point(16, 115);
            this.DicomModalityLabel.Name = "DicomModalityLabel";
            this.DicomModalityLabel.Size = new System.Drawing.Size(113, 13);
            this.DicomModalityLabel.TabIndex = 35;
            this.DicomModalityLabel.Text = "Модальность DICOM";
            // 
            // InventoryNumberDbcTextBox
            // 
            this.InventoryNumberDbcTextBox.Location = new System.Drawing.Point(394, 59);
            this.InventoryNumberDbcTextBox.Name = "InventoryNumberDbcTextBox";
            this.InventoryNumberDbcTextBox.Size = new System.Drawing.Size(275, 20);
            this.InventoryNumberDbcTextBox.TabIndex = 5;
            // 
            // SerialNumberDbcTextBox
            // 
            this.SerialNumberDbcTextBox.Location = new System.Drawing.Point(135, 59);
            this.SerialNumberDbcTextBox.Name = "SerialNumberDbcTextBox";
            this.SerialNumberDbcTextBox.Size = new System.Drawing.Size(136, 20);
            this.SerialNumberDbcTextBox.TabIndex = 4;
            // 
            // IdDbcNumBox
            // 
            this.IdDbcNumBox.Location = new System.Drawing.Point(135, 33);
            this.IdDbcNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.IdDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.IdDbcNumBox.Name = "IdDbcNumBox";
            this.IdDbcNumBox.Size = new System.Drawing.Size(288, 20);
            this.IdDbcNumBox.TabIndex = 2;
            this.IdDbcNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // IdLabel
            // 
            this.IdLabel.AutoSize = true;
            this.IdLabel.Location = new System.Drawing.Point(16, 36);
            this.IdLabel.Name = "IdLabel";
            this.IdLabel.Size = new System.Drawing.Size(87, 13);
            this.IdLabel.TabIndex = 39;
            this.IdLabel.Text = "Идентификатор";
            // 
            // ActiveDbcCheckBox
            // 
            this.ActiveDbcCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ActiveDbcCheckBox.AutoSize = true;
            this.ActiveDbcCheckBox.Checked = true;
            this.ActiveDbcCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ActiveDbcCheckBox.Location = new System.Drawing.Point(521, 10);
            this.ActiveDbcCheckBox.Name = "ActiveDbcCheckBox";
            this.ActiveDbcCheckBox.Size = new System.Drawing.Size(148, 17);
            this.ActiveDbcCheckBox.TabIndex = 1;
            this.ActiveDbcCheckBox.Text = "Активное оборудование";
            this.ActiveDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 147);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(167, 13);
            this.label10.TabIndex = 28;
            this.label10.Text = "Кол-во одновременных сессий:";
            // 
            // SessionCountNumBox
            // 
            this.SessionCountNumBox.Location = new System.Drawing.Point(183, 144);
            this.SessionCountNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.SessionCountNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SessionCountNumBox.Name = "SessionCountNumBox";
            this.SessionCountNumBox.Size = new System.Drawing.Size(62, 20);
            this.SessionCountNumBox.TabIndex = 38;
            this.SessionCountNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // PrgDeviceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ActiveDbcCheckBox);
            this.Controls.Add(this.IdLabel);
            this.Controls.Add(this.IdDbcNumBox);
            this.Controls.Add(this.SerialNumberDbcTextBox);
            this.Controls.Add(this.InventoryNumberDbcTextBox);
            this.Controls.Add(this.DicomModalityLabel);
            this.Controls.Add(this.DicomModalityRaldaViaLinkBox);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.InformationTabControl);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.DeviceTypeDbcComboBoxTbl);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.MobileFluorographCheckBox);
            this.Controls.Add(this.ProductionDateDTP);
            this.Controls.Add(this.NameTextBox);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(681, 510);
            this.MinimumSize = new System.Drawing.Size(681, 510);
            this.Name = "PrgDeviceForm";
            this.Size = new System.Drawing.Size(681, 510);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.InformationTabControl.ResumeLayout(false);
            this.MOInfoTabPage.ResumeLayout(false);
            this.MOInfoTabPage.PerformLayout();
            this.ResearchTabPage.ResumeLayout(false);
            this.ResearchTabPage.PerformLayout();
            this.DICOMStorageTabPage.ResumeLayout(false);
            this.ExploitationTabPage.ResumeLayout(false);
            this.ExploitationTabPage.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
