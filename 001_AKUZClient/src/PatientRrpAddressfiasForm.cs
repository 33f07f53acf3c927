/*
 * Shows one patient address record of the PATIENT_RRP_ADDRESSFIAS entity in a Windows Forms panel
 * built on the AKUZDataForm base. The constructor builds the labelled controls through
 * InitializeComponent. The CustomInitControls override then binds twelve of those controls to
 * entity fields by path, and a private property exposes the form's current data object typed as
 * that entity. Dispose releases the component container before handing over to the base form.
 */
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using System.Drawing;

using AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма PatientRrpAddressfias.
    /// </summary>
    public class PatientRrpAddressfiasForm : AKUZDataForm
    {

        /// <summary>
        /// Объект данных.
        /// </summary>
        private PATIENT_RRP_ADDRESSFIAS PatientRrpAddressfias
        {
            get
            {
                // This is a direct cast, so a data object of another type throws
                // InvalidCastException, while a null data object yields null.
                return (PATIENT_RRP_ADDRESSFIAS)this.DataObjectAtPath;
            }
        }

        private System.ComponentModel.IContainer components;
        private VCLibLinkBox CountryVCLibLinkBox;
        private DbcTextBox RegionCodeDbcTextBox;
        private DbcTextBox AreaCodeDbcTextBox;
        private DbcTextBox CityCodeDbcTextBox;
        private DbcTextBox SettlementCodeDbcTextBox;
        private DbcTextBox LocalityCodeDbcTextBox;
        private DbcTextBox PlanningStructureCodeDbcTextBox;
        private DbcTextBox StreetCodeDbcTextBox;
        private DbcTextBox HouseCodeDbcTextBox;
        private DbcTextBox FlatDbcTextBox;
        private DbcTextBox ParkingCodeDbcTextBox;
        private DbcTextBox LandPlotCodeDbcTextBox;
        private Label AddressTypeLabel;
        private Label CountryLabel;
        private Label RegionCodeLabel;
        private Label AreaCodeLabel;
        private Label CityCodeLabel;
        private Label SettlementCodeLabel;
        private Label LocalityCodeLabel;
        private Label PlanningStructureCodeLabel;
        private Label StreetCodeLabel;
        private Label HouseCodeLabel;
        private Label FlatLabel;
        private Label ParkingCodeLabel;
        private Label LandPlotCodeLabel;
        private TextBox textBox1;
        private Label label2;
        private DbcFullTextSearchComboBox FiasAddrFullTextSearchComboBox;

        /// <summary>
        /// The constructor only creates and lays out the controls; binding them to data is left to
        /// CustomInitControls.
        /// </summary>
        public PatientRrpAddressfiasForm(ChildList fromRrp = null)
        {
            //
            // Требуется для поддержки конструктора форм Windows
            //

            InitializeComponent();
        }

        /// <summary>
        /// The fields used here are created in InitializeComponent, so this must run after the
        /// constructor or the calls fail with NullReferenceException. The city, settlement,
        /// locality, planning structure, street, house, parking and land plot boxes have
        /// ForceReadOnly set there, while the country, region, area and flat controls do not.
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each control gets its entity path before it is passed to Connect. Adding a field
            // needs a control created in InitializeComponent plus both calls here.
            CountryVCLibLinkBox.SetDataPath(PATIENT_RRP_ADDRESSFIAS.sipCountry);
            Connect(CountryVCLibLinkBox);
            RegionCodeDbcTextBox.SetDataPath(PATIENT_RRP_ADDRESSFIAS.siaRegionCode);
            Connect(RegionCodeDbcTextBox);
            AreaCodeDbcTextBox.SetDataPath(PATIENT_RRP_ADDRESSFIAS.siaAreaCode);
            Connect(AreaCodeDbcTextBox);
            CityCodeDbcTextBox.SetDataPath(PATIENT_RRP_ADDRESSFIAS.siaCityCode);
            Connect(CityCodeDbcTextBox);
            SettlementCodeDbcTextBox.SetDataPath(PATIENT_RRP_ADDRESSFIAS.siaSettlementCode);
            Connect(SettlementCodeDbcTextBox);
            LocalityCodeDbcTextBox.SetDataPath(PATIENT_RRP_ADDRESSFIAS.siaLocalityCode);
            Connect(LocalityCodeDbcTextBox);
            PlanningStructureCodeDbcTextBox.SetDataPath(PATIENT_RRP_ADDRESSFIAS.siaPlanningStructureCode);
            Connect(PlanningStructureCodeDbcTextBox);
            StreetCodeDbcTextBox.SetDataPath(PATIENT_RRP_ADDRESSFIAS.siaStreetCode);
            Connect(StreetCodeDbcTextBox);
            HouseCodeDbcTextBox.SetDataPath(PATIENT_RRP_ADDRESSFIAS.siaHouseCode);
            Connect(HouseCodeDbcTextBox);
            FlatDbcTextBox.SetDataPath(PATIENT_RRP_ADDRESSFIAS.siaFlat);
            Connect(FlatDbcTextBox);
            ParkingCodeDbcTextBox.SetDataPath(PATIENT_RRP_ADDRESSFIAS.siaParkingCode);
            Connect(ParkingCodeDbcTextBox);
            LandPlotCodeDbcTextBox.SetDataPath(PATIENT_RRP_ADDRESSFIAS.siaLandPlotCode);
            Connect(LandPlotCodeDbcTextBox);
        }

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            // The null check lets disposal proceed when no container was created, and the base
            // call outside the branch runs whether or not disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором Windows Form

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.AddressTypeLabel = new System.Windows.Forms.Label();
            this.CountryLabel = new System.Windows.Forms.Label();
            this.RegionCodeLabel = new System.Windows.Forms.Label();
            this.AreaCodeLabel = new System.Windows.Forms.Label();
            this.CityCodeLabel = new System.Windows.Forms.Label();
            this.SettlementCodeLabel = new System.Windows.Forms.Label();
            this.LocalityCodeLabel = new System.Windows.Forms.Label();
            this.PlanningStructureCodeLabel = new System.Windows.Forms.Label();
            this.StreetCodeLabel = new System.Windows.Forms.Label();
            this.HouseCodeLabel = new System.Windows.Forms.Label();
            this.FlatLabel = new System.Windows.Forms.Label();
            this.ParkingCodeLabel = new System.Windows.Forms.Label();
            this.LandPlotCodeLabel = new System.Windows.Forms.Label();
            this.CountryVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.RegionCodeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.AreaCodeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CityCodeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SettlementCodeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.LocalityCodeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PlanningStructureCodeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.StreetCodeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.HouseCodeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FlatDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ParkingCodeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.LandPlotCodeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.FiasAddrFullTextSearchComboBox = new PriteTra.UI.DbcFullTextSearchComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // AddressTypeLabel
            // 
            this.AddressTypeLabel.AutoSize = true;
            this.AddressTypeLabel.Location = new System.Drawing.Point(12, 36);
            this.AddressTypeLabel.Name = "AddressTypeLabel";
            this.AddressTypeLabel.Size = new System.Drawing.Size(68, 13);
            this.AddressTypeLabel.TabIndex = 2;
            this.AddressTypeLabel.Text = "Тип адреса:";
            // 
            // CountryLabel
            // 
            this.CountryLabel.AutoSize = true;
            this.CountryLabel.Location = new System.Drawing.Point(12, 61);
            this.CountryLabel.Name = "CountryLabel";
            this.CountryLabel.Size = new System.Drawing.Size(242, 13);
            this.CountryLabel.TabIndex = 4;
            this.CountryLabel.Text = "Общероссийский классификатор стран мира:";
            // 
            // RegionCodeLabel
            // 
            this.RegionCodeLabel.AutoSize = true;
            this.RegionCodeLabel.Location = new System.Drawing.Point(12, 86);
            this.RegionCodeLabel.Name = "RegionCodeLabel";
            this.RegionCodeLabel.Size = new System.Drawing.Size(151, 13);
            this.RegionCodeLabel.TabIndex = 6;
            this.RegionCodeLabel.Text = "Код субъекта РФ по ФИАС:";
            // 
            // AreaCodeLabel
            // 
            this.AreaCodeLabel.AutoSize = true;
            this.AreaCodeLabel.Location = new System.Drawing.Point(12, 111);
            this.AreaCodeLabel.Name = "AreaCodeLabel";
            this.AreaCodeLabel.Size = new System.Drawing.Size(119, 13);
            this.AreaCodeLabel.TabIndex = 8;
            this.AreaCodeLabel.Text = "Код района по ФИАС:";
            // 
            // CityCodeLabel
            // 
            this.CityCodeLabel.AutoSize = true;
            this.CityCodeLabel.Location = new System.Drawing.Point(12, 136);
            this.CityCodeLabel.Name = "CityCodeLabel";
            this.CityCodeLabel.Size = new System.Drawing.Size(118, 13);
            this.CityCodeLabel.TabIndex = 10;
            this.CityCodeLabel.Text = "Код города по ФИАС:";
            // 
            // SettlementCodeLabel
            // 
            this.SettlementCodeLabel.AutoSize = true;
            this.SettlementCodeLabel.Location = new System.Drawing.Point(12, 161);
            this.SettlementCodeLabel.Name = "SettlementCodeLabel";
            this.SettlementCodeLabel.Size = new System.Drawing.Size(137, 13);
            this.SettlementCodeLabel.TabIndex = 12;
            this.SettlementCodeLabel.Text = "Код поселения по ФИАС:";
            // 
            // LocalityCodeLabel
            // 
            this.LocalityCodeLabel.AutoSize = true;
            this.LocalityCodeLabel.Location = new System.Drawing.Point(12, 186);
            this.LocalityCodeLabel.Name = "LocalityCodeLabel";
            this.LocalityCodeLabel.Size = new System.Drawing.Size(185, 13);
            this.LocalityCodeLabel.TabIndex = 14;
            this.LocalityCodeLabel.Text = "Код населенного пункта по ФИАС:";
            // 
            // PlanningStructureCodeLabel
            // 
            this.PlanningStructureCodeLabel.AutoSize = true;
            this.PlanningStructureCodeLabel.Location = new System.Drawing.Point(12, 211);
            this.PlanningStructureCodeLabel.Name = "PlanningStructureCodeLabel";
            this.PlanningStructureCodeLabel.Size = new System.Drawing.Size(264, 13);
            this.PlanningStructureCodeLabel.TabIndex = 16;
            this.PlanningStructureCodeLabel.Text = "Элемент планировочной структуры, код по ФИАС:";
            // 
            // StreetCodeLabel
            // 
            this.StreetCodeLabel.AutoSize = true;
            this.StreetCodeLabel.Location = new System.Drawing.Point(12, 236);
            this.StreetCodeLabel.Name = "StreetCodeLabel";
            this.StreetCodeLabel.Size = new System.Drawing.Size(118, 13);
            this.StreetCodeLabel.TabIndex = 18;
            this.StreetCodeLabel.Text = "Улица. Код по ФИАС:";
            // 
            // HouseCodeLabel
            // 
            this.HouseCodeLabel.AutoSize = true;
            this.HouseCodeLabel.Location = new System.Drawing.Point(12, 261);
            this.HouseCodeLabel.Name = "HouseCodeLabel";
            this.HouseCodeLabel.Size = new System.Drawing.Size(227, 13);
            this.HouseCodeLabel.TabIndex = 20;
            this.HouseCodeLabel.Text = "Номер здания/сооружения, код по ФИАС.:";
            // 
            // FlatLabel
            // 
            this.FlatLabel.AutoSize = true;
            this.FlatLabel.Location = new System.Drawing.Point(12, 286);
            this.FlatLabel.Name = "FlatLabel";
            this.FlatLabel.Size = new System.Drawing.Size(58, 13);
            this.FlatLabel.TabIndex = 22;
            this.FlatLabel.Text = "Квартира:";
            // 
            // ParkingCodeLabel
            // 
            this.ParkingCodeLabel.AutoSize = true;
            this.ParkingCodeLabel.Location = new System.Drawing.Point(12, 311);
            this.ParkingCodeLabel.Name = "ParkingCodeLabel";
            this.ParkingCodeLabel.Size = new System.Drawing.Size(196, 13);
            this.ParkingCodeLabel.TabIndex = 24;
            this.ParkingCodeLabel.Text = "Номер машино-места, код по ФИАС:";
            // 
            // LandPlotCodeLabel
            // 
            this.LandPlotCodeLabel.AutoSize = true;
            this.LandPlotCodeLabel.Location = new System.Drawing.Point(12, 336);
            this.LandPlotCodeLabel.Name = "LandPlotCodeLabel";
            this.LandPlotCodeLabel.Size = new System.Drawing.Size(225, 13);
            this.LandPlotCodeLabel.TabIndex = 26;
            this.LandPlotCodeLabel.Text = "Номер земельного участка, код по ФИАС:";
            // 
            // CountryVCLibLinkBox
            // 
            this.CountryVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CountryVCLibLinkBox.EnteredText = "";
            this.CountryVCLibLinkBox.Location = new System.Drawing.Point(289, 61);
            this.CountryVCLibLinkBox.Name = "CountryVCLibLinkBox";
            this.CountryVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.CountryVCLibLinkBox.TabIndex = 5;
            // 
            // RegionCodeDbcTextBox
            // 
            this.RegionCodeDbcTextBox.Location = new System.Drawing.Point(289, 86);
            this.RegionCodeDbcTextBox.Name = "RegionCodeDbcTextBox";
            this.RegionCodeDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.RegionCodeDbcTextBox.TabIndex = 7;
            // 
            // AreaCodeDbcTextBox
            // 
            this.AreaCodeDbcTextBox.Location = new System.Drawing.Point(289, 111);
            this.AreaCodeDbcTextBox.Name = "AreaCodeDbcTextBox";
            this.AreaCodeDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.AreaCodeDbcTextBox.TabIndex = 9;
            // 
            // CityCodeDbcTextBox
            // 
            this.CityCodeDbcTextBox.ForceReadOnly = true;
            this.CityCodeDbcTextBox.Location = new System.Drawing.Point(289, 136);
            this.CityCodeDbcTextBox.Name = "CityCodeDbcTextBox";
            this.CityCodeDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.CityCodeDbcTextBox.TabIndex = 11;
            // 
            // SettlementCodeDbcTextBox
            // 
            this.SettlementCodeDbcTextBox.ForceReadOnly = true;
            this.SettlementCodeDbcTextBox.Location = new System.Drawing.Point(289, 161);
            this.SettlementCodeDbcTextBox.Name = "SettlementCodeDbcTextBox";
            this.SettlementCodeDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.SettlementCodeDbcTextBox.TabIndex = 13;
            // 
            // LocalityCodeDbcTextBox
            // 
            this.LocalityCodeDbcTextBox.ForceReadOnly = true;
            this.LocalityCodeDbcTextBox.Location = new System.Drawing.Point(289, 186);
            this.LocalityCodeDbcTextBox.Name = "LocalityCodeDbcTextBox";
            this.LocalityCodeDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.LocalityCodeDbcTextBox.TabIndex = 15;
            // 
            // PlanningStructureCodeDbcTextBox
            // 
            this.PlanningStructureCodeDbcTextBox.ForceReadOnly = true;
            this.PlanningStructureCodeDbcTextBox.Location = new System.Drawing.Point(289, 211);
            this.PlanningStructureCodeDbcTextBox.Name = "PlanningStructureCodeDbcTextBox";
            this.PlanningStructureCodeDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.PlanningStructureCodeDbcTextBox.TabIndex = 17;
            // 
            // StreetCodeDbcTextBox
            // 
            this.StreetCodeDbcTextBox.ForceReadOnly = true;
            this.StreetCodeDbcTextBox.Location = new System.Drawing.Point(289, 236);
            this.StreetCodeDbcTextBox.Name = "StreetCodeDbcTextBox";
            this.StreetCodeDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.StreetCodeDbcTextBox.TabIndex = 19;
            // 
            // HouseCodeDbcTextBox
            // 
            this.HouseCodeDbcTextBox.ForceReadOnly = true;
            this.HouseCodeDbcTextBox.Location = new System.Drawing.Point(289, 261);
            this.HouseCodeDbcTextBox.Name = "HouseCodeDbcTextBox";
            this.HouseCodeDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.HouseCodeDbcTextBox.TabIndex = 21;
            // 
            // FlatDbcTextBox
            // 
            this.FlatDbcTextBox.Location = new System.Drawing.Point(289, 286);
            this.FlatDbcTextBox.Name = "FlatDbcTextBox";
            this.FlatDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.FlatDbcTextBox.TabIndex = 23;
            // 
            // ParkingCodeDbcTextBox
            // 
            this.ParkingCodeDbcTextBox.ForceReadOnly = true;
            this.ParkingCodeDbcTextBox.Location = new System.Drawing.Point(289, 311);
            this.ParkingCodeDbcTextBox.Name = "ParkingCodeDbcTextBox";
            this.ParkingCodeDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.ParkingCodeDbcTextBox.TabIndex = 25;
            // 
            // LandPlotCodeDbcTextBox
            // 
            this.LandPlotCodeDbcTextBox.ForceReadOnly = true;
            this.LandPlotCodeDbcTextBox.Location = new System.Drawing.Point(289, 336);
            this.LandPlotCodeDbcTextBox.Name = "LandPlotCodeDbcTextBox";
            this.LandPlotCodeDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.LandPlotCodeDbcTextBox.TabIndex = 27;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(289, 35);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(224, 20);
            this.textBox1.TabIndex = 31;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 32;
            this.label2.Text = "Адрес:";
            // 
            // FiasAddrFullTextSearchComboBox
            // 
            this.FiasAddrFullTextSearchComboBox.AllowResizeDropDown = true;
            this.FiasAddrFullTextSearchComboBox.Cacheable = false;
            this.FiasAddrFullTextSearchComboBox.ControlSize = new System.Drawing.Size(150, 150);
            this.FiasAddrFullTextSearchComboBox.DisplayPath = null;
            this.FiasAddrFullTextSearchComboBox.DropSize = new System.Drawing.Size(248, 75);
            this.FiasAddrFullTextSearchComboBox.FetchAttributes = null;
            this.FiasAddrFullTextSearchComboBox.HiddenFilter = null;
            this.FiasAddrFullTextSearchComboBox.IsExactSearch = true;
            this.FiasAddrFullTextSearchComboBox.Location = new System.Drawing.Point(289, 8);
            this.FiasAddrFullTextSearchComboBox.MinQueryItemCount = 10;
            this.FiasAddrFullTextSearchComboBox.Name = "FiasAddrFullTextSearchComboBox";
            this.FiasAddrFullTextSearchComboBox.Size = new System.Drawing.Size(224, 21);
            this.FiasAddrFullTextSearchComboBox.TabIndex = 33;
            this.FiasAddrFullTextSearchComboBox.TempTableMode = false;
            // 
            // PatientRrpAddressfiasForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.FiasAddrFullTextSearchComboBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.AddressTypeLabel);
            this.Controls.Add(this.CountryLabel);
            this.Controls.Add(this.CountryVCLibLinkBox);
            this.Controls.Add(this.RegionCodeLabel);
            this.Controls.Add(this.RegionCodeDbcTextBox);
            this.Controls.Add(this.AreaCodeLabel);
            this.Controls.Add(this.AreaCodeDbcTextBox);
            this.Controls.Add(this.CityCodeLabel);
            this.Controls.Add(this.CityCodeDbcTextBox);
            this.Controls.Add(this.SettlementCodeLabel);
            this.Controls.Add(this.SettlementCodeDbcTextBox);
            this.Controls.Add(this.LocalityCodeLabel);
            this.Controls.Add(this.LocalityCodeDbcTextBox);
            this.Controls.Add(this.PlanningStructureCodeLabel);
            this.Controls.Add(this.PlanningStructureCodeDbcTextBox);
            this.Controls.Add(this.StreetCodeLabel);
            this.Controls.Add(this.StreetCodeDbcTextBox);
            this.Controls.Add(this.HouseCodeLabel);
            this.Controls.Add(this.HouseCodeDbcTextBox);
            this.Controls.Add(this.FlatLabel);
            this.Controls.Add(this.FlatDbcTextBox);
            this.Controls.Add(this.ParkingCodeLabel);
            this.Controls.Add(this.ParkingCodeDbcTextBox);
            this.Controls.Add(this.LandPlotCodeLabel);
            this.Controls.Add(this.LandPlotCodeDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "PatientRrpAddressfiasForm";
            this.Size = new System.Drawing.Size(899, 362);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
