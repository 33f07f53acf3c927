using System.Windows.Forms;

using PriteTra.UI;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public class FrmovehicleForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components = null;

        private DbcCheckBox hasRegistrationCertificateDbcCheckBox;
        private DbcTextBox registrationCertificateDbcTextBox;
        private DbcTextBox productYearDbcTextBox;
        private DbcTextBox beginYearDbcTextBox;
        private DbcCheckBox isForPacientDbcCheckBox;
        private DbcCheckBox isParamedicDbcCheckBox;
        private DbcTextBox ownerOrgDbcTextBox;
        private DbcTextBox VINDbcTextBox;
        private DbcTextBox carMarkDbcTextBox;
        private DbcTextBox carModelDbcTextBox;
        private AKUZNumBox releaseDateAKUZNumBox;
        private VCLibDateBox useDateVCLibDateBox;
        private AKUZNumBox mileageAKUZNumBox;
        private DbcCheckBox isNavigationDbcCheckBox;
        private DbcTextBox codeNavigationDbcTextBox;

        private Label registrationCertificateLabel;
        private Label productYearLabel;
        private Label beginYearLabel;
        private Label ownerOrgLabel;
        private Label rightToUseLabel;
        private Label VINLabel;
        private Label carMarkLabel;
        private Label carModelLabel;
        private Label releaseDateLabel;
        private Label useDateLabel;
        private Label mileageLabel;
        private Label codeNavigationLabel;
        
        private DbcComboBoxTbl rightToUseDbcTextBox;

        #region CustomInitControls

        /// <summary>
        /// Инициализирует контролы тем, как нужно.
        /// </summary>
        protected override void CustomInitControls()
        {
            hasRegistrationCertificateDbcCheckBox.SetDataPath( FRMO_vehicle.siahasRegistrationCertificate );
            Connect( hasRegistrationCertificateDbcCheckBox );
            
            registrationCertificateDbcTextBox.SetDataPath( FRMO_vehicle.siaregistrationCertificate );
            Connect( registrationCertificateDbcTextBox );
            
            productYearDbcTextBox.SetDataPath( FRMO_vehicle.siaproductYear );
            Connect( productYearDbcTextBox );
            
            beginYearDbcTextBox.SetDataPath( FRMO_vehicle.siabeginYear );
            Connect( beginYearDbcTextBox );
            
            isForPacientDbcCheckBox.SetDataPath( FRMO_vehicle.siaisForPacient );
            Connect( isForPacientDbcCheckBox );
            
            isParamedicDbcCheckBox.SetDataPath( FRMO_vehicle.siaisParamedic );
            Connect( isParamedicDbcCheckBox );
            
            ownerOrgDbcTextBox.SetDataPath( FRMO_vehicle.siaownerOrg );
            Connect( ownerOrgDbcTextBox );
            
            rightToUseDbcTextBox.SetDataPath( FRMO_vehicle.sichrightToUse );
            Connect( rightToUseDbcTextBox );
            
            VINDbcTextBox.SetDataPath( FRMO_vehicle.siaVIN );
            Connect( VINDbcTextBox );
            
            carMarkDbcTextBox.SetDataPath( FRMO_vehicle.siacarMark );
            Connect( carMarkDbcTextBox );
            
            carModelDbcTextBox.SetDataPath( FRMO_vehicle.siacarModel );
            Connect( carModelDbcTextBox );
            
            releaseDateAKUZNumBox.SetDataPath( FRMO_vehicle.siareleaseDate );
            Connect( releaseDateAKUZNumBox );
            
            useDateVCLibDateBox.SetDataPath( FRMO_vehicle.siauseDate );
            Connect( useDateVCLibDateBox );
            
            mileageAKUZNumBox.SetDataPath( FRMO_vehicle.siamileage );
            Connect( mileageAKUZNumBox );
            
            isNavigationDbcCheckBox.SetDataPath( FRMO_vehicle.siaisNavigation );
            Connect( isNavigationDbcCheckBox );
            
            codeNavigationDbcTextBox.SetDataPath( FRMO_vehicle.siacodeNavigation );
            Connect( codeNavigationDbcTextBox );
        }
        #endregion
        
        #region ActiveData

        /// <summary>
        /// Возвращает объект типа FRMO_vehicle
        /// </summary>
        private FRMO_vehicle Frmovehicle
        {
            get { return (FRMO_vehicle)DataObjectAtPath; }
        }

        #endregion

        /// <summary>
        /// InitializeComponent
        /// </summary>
        public FrmovehicleForm()
        {
            InitializeComponent();
        }

        #region Windows.Forms

        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this.registrationCertificateLabel = new System.Windows.Forms.Label();
            this.productYearLabel = new System.Windows.Forms.Label();
            this.beginYearLabel = new System.Windows.Forms.Label();
            this.ownerOrgLabel = new System.Windows.Forms.Label();
            this.rightToUseLabel = new System.Windows.Forms.Label();
            this.VINLabel = new System.Windows.Forms.Label();
            this.carMarkLabel = new System.Windows.Forms.Label();
            this.carModelLabel = new System.Windows.Forms.Label();
            this.releaseDateLabel = new System.Windows.Forms.Label();
            this.useDateLabel = new System.Windows.Forms.Label();
            this.mileageLabel = new System.Windows.Forms.Label();
            this.codeNavigationLabel = new System.Windows.Forms.Label();
            this.hasRegistrationCertificateDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.registrationCertificateDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.productYearDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.beginYearDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.isForPacientDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.isParamedicDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ownerOrgDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.VINDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.carMarkDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.carModelDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.releaseDateAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.useDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.mileageAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.isNavigationDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.codeNavigationDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.rightToUseDbcTextBox = new PriteTra.UI.DbcComboBoxTbl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // registrationCertificateLabel
            // 
            this.registrationCertificateLabel.AutoSize = true;
            this.registrationCertificateLabel.Location = new System.Drawing.Point(11, 52);
            this.registrationCertificateLabel.Name = "registrationCertificateLabel";
            this.registrationCertificateLabel.Size = new System.Drawing.Size(178, 13);
            this.registrationCertificateLabel.TabIndex = 5;
            this.registrationCertificateLabel.Text = "Регистрационное удостоверение:";
            // 
            // productYearLabel
            // 
            this.productYearLabel.AutoSize = true;
            this.productYearLabel.Location = new System.Drawing.Point(11, 77);
            this.productYearLabel.Name = "productYearLabel";
            this.productYearLabel.Size = new System.Drawing.Size(74, 13);
            this.productYearLabel.TabIndex = 7;
            this.productYearLabel.Text = "Год выпуска:";
            // 
            // beginYearLabel
            // 
            this.beginYearLabel.AutoSize = true;
            this.beginYearLabel.Location = new System.Drawing.Point(11, 102);
            this.beginYearLabel.Name = "beginYearLabel";
            this.beginYearLabel.Size = new System.Drawing.Size(145, 13);
            this.beginYearLabel.TabIndex = 9;
            this.beginYearLabel.Text = "Год ввода в эксплуатацию:";
            // 
            // ownerOrgLabel
            // 
            this.ownerOrgLabel.AutoSize = true;
            this.ownerOrgLabel.Location = new System.Drawing.Point(11, 5);
            this.ownerOrgLabel.Name = "ownerOrgLabel";
            this.ownerOrgLabel.Size = new System.Drawing.Size(334, 13);
            this.ownerOrgLabel.TabIndex = 0;
            this.ownerOrgLabel.Text = "Наименование организации, владеющей данным автомобилем:";
            // 
            // rightToUseLabel
            // 
            this.rightToUseLabel.AutoSize = true;
            this.rightToUseLabel.Location = new System.Drawing.Point(11, 332);
            this.rightToUseLabel.Name = "rightToUseLabel";
            this.rightToUseLabel.Size = new System.Drawing.Size(328, 13);
            this.rightToUseLabel.TabIndex = 13;
            this.rightToUseLabel.Text = "Правовые основания использования данного автомобиля МО:";
            // 
            // VINLabel
            // 
            this.VINLabel.AutoSize = true;
            this.VINLabel.Location = new System.Drawing.Point(11, 127);
            this.VINLabel.Name = "VINLabel";
            this.VINLabel.Size = new System.Drawing.Size(179, 13);
            this.VINLabel.TabIndex = 15;
            this.VINLabel.Text = "Идентификационный номер (VIN):";
            // 
            // carMarkLabel
            // 
            this.carMarkLabel.AutoSize = true;
            this.carMarkLabel.Location = new System.Drawing.Point(11, 152);
            this.carMarkLabel.Name = "carMarkLabel";
            this.carMarkLabel.Size = new System.Drawing.Size(43, 13);
            this.carMarkLabel.TabIndex = 17;
            this.carMarkLabel.Text = "Марка:";
            // 
            // carModelLabel
            // 
            this.carModelLabel.AutoSize = true;
            this.carModelLabel.Location = new System.Drawing.Point(11, 177);
            this.carModelLabel.Name = "carModelLabel";
            this.carModelLabel.Size = new System.Drawing.Size(49, 13);
            this.carModelLabel.TabIndex = 19;
            this.carModelLabel.Text = "Модель:";
            // 
            // releaseDateLabel
            // 
            this.releaseDateLabel.AutoSize = true;
            this.releaseDateLabel.Location = new System.Drawing.Point(11, 202);
            this.releaseDateLabel.Name = "releaseDateLabel";
            this.releaseDateLabel.Size = new System.Drawing.Size(114, 13);
            this.releaseDateLabel.TabIndex = 21;
            this.releaseDateLabel.Text = "Год выпуска по ПТС:";
            // 
            // useDateLabel
            // 
            this.useDateLabel.AutoSize = true;
            this.useDateLabel.Location = new System.Drawing.Point(11, 227);
            this.useDateLabel.Name = "useDateLabel";
            this.useDateLabel.Size = new System.Drawing.Size(221, 13);
            this.useDateLabel.TabIndex = 23;
            this.useDateLabel.Text = "Дата ввода в эксплуатацию в данной МО:";
            // 
            // mileageLabel
            // 
            this.mileageLabel.AutoSize = true;
            this.mileageLabel.Location = new System.Drawing.Point(11, 252);
            this.mileageLabel.Name = "mileageLabel";
            this.mileageLabel.Size = new System.Drawing.Size(199, 13);
            this.mileageLabel.TabIndex = 25;
            this.mileageLabel.Text = "Пробег на момент заполнения (в км):";
            // 
            // codeNavigationLabel
            // 
            this.codeNavigationLabel.AutoSize = true;
            this.codeNavigationLabel.Location = new System.Drawing.Point(11, 305);
            this.codeNavigationLabel.Name = "codeNavigationLabel";
            this.codeNavigationLabel.Size = new System.Drawing.Size(234, 13);
            this.codeNavigationLabel.TabIndex = 27;
            this.codeNavigationLabel.Text = "Код автомобиля в системе \"Эра-ГЛОНАСС\":";
            // 
            // hasRegistrationCertificateDbcCheckBox
            // 
            this.hasRegistrationCertificateDbcCheckBox.AutoSize = true;
            this.hasRegistrationCertificateDbcCheckBox.Location = new System.Drawing.Point(14, 383);
            this.hasRegistrationCertificateDbcCheckBox.Name = "hasRegistrationCertificateDbcCheckBox";
            this.hasRegistrationCertificateDbcCheckBox.Size = new System.Drawing.Size(220, 17);
            this.hasRegistrationCertificateDbcCheckBox.TabIndex = 4;
            this.hasRegistrationCertificateDbcCheckBox.Text = "Есть регистрационное удостоверение";
            this.hasRegistrationCertificateDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // registrationCertificateDbcTextBox
            // 
            this.registrationCertificateDbcTextBox.Location = new System.Drawing.Point(249, 52);
            this.registrationCertificateDbcTextBox.Name = "registrationCertificateDbcTextBox";
            this.registrationCertificateDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.registrationCertificateDbcTextBox.TabIndex = 6;
            // 
            // productYearDbcTextBox
            // 
            this.productYearDbcTextBox.Location = new System.Drawing.Point(249, 77);
            this.productYearDbcTextBox.Name = "productYearDbcTextBox";
            this.productYearDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.productYearDbcTextBox.TabIndex = 8;
            // 
            // beginYearDbcTextBox
            // 
            this.beginYearDbcTextBox.Location = new System.Drawing.Point(249, 102);
            this.beginYearDbcTextBox.Name = "beginYearDbcTextBox";
            this.beginYearDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.beginYearDbcTextBox.TabIndex = 10;
            // 
            // isForPacientDbcCheckBox
            // 
            this.isForPacientDbcCheckBox.AutoSize = true;
            this.isForPacientDbcCheckBox.Location = new System.Drawing.Point(14, 407);
            this.isForPacientDbcCheckBox.Name = "isForPacientDbcCheckBox";
            this.isForPacientDbcCheckBox.Size = new System.Drawing.Size(438, 17);
            this.isForPacientDbcCheckBox.TabIndex = 11;
            this.isForPacientDbcCheckBox.Text = "Автотранспортное средство для перевозки пациентов (сопровождающих их лиц)";
            this.isForPacientDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // isParamedicDbcCheckBox
            // 
            this.isParamedicDbcCheckBox.AutoSize = true;
            this.isParamedicDbcCheckBox.Location = new System.Drawing.Point(14, 432);
            this.isParamedicDbcCheckBox.Name = "isParamedicDbcCheckBox";
            this.isParamedicDbcCheckBox.Size = new System.Drawing.Size(562, 17);
            this.isParamedicDbcCheckBox.TabIndex = 12;
            this.isParamedicDbcCheckBox.Text = "Транспортное средство для оснащения фельдшерского здравпункта, фельдшерско-акуше" +
    "рского пункта";
            this.isParamedicDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // ownerOrgDbcTextBox
            // 
            this.ownerOrgDbcTextBox.Location = new System.Drawing.Point(14, 22);
            this.ownerOrgDbcTextBox.Name = "ownerOrgDbcTextBox";
            this.ownerOrgDbcTextBox.Size = new System.Drawing.Size(459, 20);
            this.ownerOrgDbcTextBox.TabIndex = 1;
            // 
            // VINDbcTextBox
            // 
            this.VINDbcTextBox.Location = new System.Drawing.Point(249, 127);
            this.VINDbcTextBox.Name = "VINDbcTextBox";
            this.VINDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.VINDbcTextBox.TabIndex = 16;
            // 
            // carMarkDbcTextBox
            // 
            this.carMarkDbcTextBox.Location = new System.Drawing.Point(249, 152);
            this.carMarkDbcTextBox.Name = "carMarkDbcTextBox";
            this.carMarkDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.carMarkDbcTextBox.TabIndex = 18;
            // 
            // carModelDbcTextBox
            // 
            this.carModelDbcTextBox.Location = new System.Drawing.Point(249, 177);
            this.carModelDbcTextBox.Name = "carModelDbcTextBox";
            this.carModelDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.carModelDbcTextBox.TabIndex = 20;
            // 
            // releaseDateAKUZNumBox
            // 
            this.releaseDateAKUZNumBox.Editing = false;
            this.releaseDateAKUZNumBox.Location = new System.Drawing.Point(249, 202);
            this.releaseDateAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.releaseDateAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.releaseDateAKUZNumBox.Name = "releaseDateAKUZNumBox";
            this.releaseDateAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.releaseDateAKUZNumBox.TabIndex = 22;
            // 
            // useDateVCLibDateBox
            // 
            this.useDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.useDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.useDateVCLibDateBox.Location = new System.Drawing.Point(249, 227);
            this.useDateVCLibDateBox.Name = "useDateVCLibDateBox";
            this.useDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.useDateVCLibDateBox.TabIndex = 24;
            // 
            // mileageAKUZNumBox
            // 
            this.mileageAKUZNumBox.Editing = false;
            this.mileageAKUZNumBox.Location = new System.Drawing.Point(249, 252);
            this.mileageAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.mileageAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.mileageAKUZNumBox.Name = "mileageAKUZNumBox";
            this.mileageAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.mileageAKUZNumBox.TabIndex = 26;
            // 
            // isNavigationDbcCheckBox
            // 
            this.isNavigationDbcCheckBox.AutoSize = true;
            this.isNavigationDbcCheckBox.Location = new System.Drawing.Point(14, 278);
            this.isNavigationDbcCheckBox.Name = "isNavigationDbcCheckBox";
            this.isNavigationDbcCheckBox.Size = new System.Drawing.Size(344, 17);
            this.isNavigationDbcCheckBox.TabIndex = 29;
            this.isNavigationDbcCheckBox.Text = "Наличие подключения автомобиля к системе \"Эра-ГЛОНАСС\"";
            this.isNavigationDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // codeNavigationDbcTextBox
            // 
            this.codeNavigationDbcTextBox.Location = new System.Drawing.Point(249, 302);
            this.codeNavigationDbcTextBox.Name = "codeNavigationDbcTextBox";
            this.codeNavigationDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.codeNavigationDbcTextBox.TabIndex = 28;
            // 
            // rightToUseDbcTextBox
            // 
            this.rightToUseDbcTextBox.ChoiceAttributeMode = true;
            this.rightToUseDbcTextBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.rightToUseDbcTextBox.FormattingEnabled = true;
            this.rightToUseDbcTextBox.Items.AddRange(new object[] {
            "РСЦ",
            "ПСО",
            "не входит в маршрутизацию"});
            this.rightToUseDbcTextBox.Location = new System.Drawing.Point(14, 351);
            this.rightToUseDbcTextBox.Name = "rightToUseDbcTextBox";
            this.rightToUseDbcTextBox.Size = new System.Drawing.Size(459, 21);
            this.rightToUseDbcTextBox.TabIndex = 128;
            // 
            // FrmovehicleForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.rightToUseDbcTextBox);
            this.Controls.Add(this.hasRegistrationCertificateDbcCheckBox);
            this.Controls.Add(this.registrationCertificateLabel);
            this.Controls.Add(this.registrationCertificateDbcTextBox);
            this.Controls.Add(this.productYearLabel);
            this.Controls.Add(this.productYearDbcTextBox);
            this.Controls.Add(this.beginYearLabel);
            this.Controls.Add(this.beginYearDbcTextBox);
            this.Controls.Add(this.isForPacientDbcCheckBox);
            this.Controls.Add(this.isParamedicDbcCheckBox);
            this.Controls.Add(this.ownerOrgLabel);
            this.Controls.Add(this.ownerOrgDbcTextBox);
            this.Controls.Add(this.rightToUseLabel);
            this.Controls.Add(this.VINLabel);
            this.Controls.Add(this.VINDbcTextBox);
            this.Controls.Add(this.carMarkLabel);
            this.Controls.Add(this.carMarkDbcTextBox);
            this.Controls.Add(this.carModelLabel);
            this.Controls.Add(this.carModelDbcTextBox);
            this.Controls.Add(this.releaseDateLabel);
            this.Controls.Add(this.releaseDateAKUZNumBox);
            this.Controls.Add(this.useDateLabel);
            this.Controls.Add(this.useDateVCLibDateBox);
            this.Controls.Add(this.mileageLabel);
            this.Controls.Add(this.mileageAKUZNumBox);
            this.Controls.Add(this.isNavigationDbcCheckBox);
            this.Controls.Add(this.codeNavigationLabel);
            this.Controls.Add(this.codeNavigationDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(587, 466);
            this.MinimumSize = new System.Drawing.Size(587, 466);
            this.Name = "FrmovehicleForm";
            this.Size = new System.Drawing.Size(587, 466);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
