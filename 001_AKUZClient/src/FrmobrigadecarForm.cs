/*
 * A WinForms data form that edits one ambulance brigade car record. The designer method creates
 * and places the labels and data-bound editors. CustomInitControls then binds each editor to a
 * member of the FRMO_brigadeCar entity through SetDataPath and registers it with Connect.
 * Frmobrigadecar returns the current object of the base form, DataObjectAtPath, cast to that
 * entity type. The form's minimum and maximum size are both set to 854 by 384, so it cannot be
 * resized.
 */
using PriteTra.UI;
using PriteTra.WinForms;
namespace AKUZ.Client
{
    /// <summary>
    /// Форма вкладки основных сведений об автомобилях выездных бригад
    /// </summary>
    public class FrmobrigadecarForm : AKUZDataForm
    {
        #region Private Members

        /// <summary>
        /// The null check in Dispose covers the case where this container was never assigned.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.DbcTextBox VINDbcTextBox;
        private PriteTra.UI.DbcTextBox carMarkDbcTextBox;
        private PriteTra.UI.DbcTextBox carModelDbcTextBox;
        private PriteTra.UI.VCLibDateBox useDateVCLibDateBox;
        private PriteTra.UI.AKUZNumBox mileageAKUZNumBox;
        private PriteTra.UI.DbcCheckBox isNavigationDbcCheckBox;
        private PriteTra.UI.DbcTextBox codeNavigationDbcTextBox;
        /// <summary>
        /// Holds several equipment flags in one bound value. CheckOnClick lets a single click
        /// toggle an item, and ItemsList starts as null in the designer.
        /// </summary>
        private PriteTra.UI.DbcBitCheckedListBox equipmentDbcBitCheckedListBox;
        private PriteTra.UI.DbcCheckBox isForPacientDbcCheckBox;
        private PriteTra.UI.DbcCheckBox isParamedicDbcCheckBox;
        private PriteTra.UI.DbcTextBox ownerOrgDbcTextBox;
        private PriteTra.UI.DbcTextBox rightToUseDbcTextBox;
        private System.Windows.Forms.Label VINLabel;
        private System.Windows.Forms.Label carMarkLabel;
        private System.Windows.Forms.Label carModelLabel;
        private System.Windows.Forms.Label releaseDateLabel;
        private System.Windows.Forms.Label useDateLabel;
        private System.Windows.Forms.Label mileageLabel;
        private System.Windows.Forms.Label codeNavigationLabel;
        private System.Windows.Forms.Label equipmentLabel;
        private System.Windows.Forms.Label ownerOrgLabel;
        private System.Windows.Forms.Label rightToUseLabel;
        /// <summary>
        /// Edits the release year according to the vehicle registration document. It sits in the
        /// right-hand column at x=715, next to its label at x=595.
        /// </summary>
        private PriteTra.UI.AKUZNumBox releaseDateakuzNumBox;

        /// <summary>
        /// Вкладка основных сведений об автомобилях выездных бригад на элементе
        /// </summary>
        private AKUZ.Entities.FRMO_brigadeCar Frmobrigadecar { get { return (AKUZ.Entities.FRMO_brigadeCar)DataObjectAtPath; } }

        #endregion // Private Members

        #region Constructors

        /// <summary>
        /// Конструктор формы вкладки основных сведений об автомобилях выездных бригад
        /// </summary>
        public FrmobrigadecarForm()
            : base()
        {
            // Creates every control field. CustomInitControls dereferences these fields, so it can
            // only succeed after this call.
            InitializeComponent();
        }

        #endregion // Constructors

        #region Protected Methods

        /// <summary>
        /// Each editor gets its data path and is passed to Connect right away. Keep that pairing
        /// when you add a field. The labels are never bound.
        /// </summary>
        protected override void CustomInitControls()
        {
            // Идентификационный номер (VIN) автомобиля
            VINDbcTextBox.SetDataPath(AKUZ.Entities.FRMO_brigadeCar.siaVIN);
            Connect(VINDbcTextBox);
            // Марка автомобиля
            carMarkDbcTextBox.SetDataPath(AKUZ.Entities.FRMO_brigadeCar.siacarMark);
            Connect(carMarkDbcTextBox);
            // Модель автомобиля
            carModelDbcTextBox.SetDataPath(AKUZ.Entities.FRMO_brigadeCar.siacarModel);
            Connect(carModelDbcTextBox);
            // Год выпуска по ПТС
            releaseDateakuzNumBox.SetDataPath(AKUZ.Entities.FRMO_brigadeCar.siareleaseDate);
            Connect(releaseDateakuzNumBox);
            // Дата ввода в эксплуатацию в данной МО
            useDateVCLibDateBox.SetDataPath(AKUZ.Entities.FRMO_brigadeCar.siauseDate);
            Connect(useDateVCLibDateBox);
            // Пробег на момент заполнения (в километрах)
            mileageAKUZNumBox.SetDataPath(AKUZ.Entities.FRMO_brigadeCar.siamileage);
            Connect(mileageAKUZNumBox);
            // Наличие подключения автомобиля к системе "Эра-ГЛОНАСС"
            isNavigationDbcCheckBox.SetDataPath(AKUZ.Entities.FRMO_brigadeCar.siaisNavigation);
            Connect(isNavigationDbcCheckBox);
            // Код автомобиля в системе "Эра-ГЛОНАСС"
            codeNavigationDbcTextBox.SetDataPath(AKUZ.Entities.FRMO_brigadeCar.siacodeNavigation);
            Connect(codeNavigationDbcTextBox);
            // Оборудование автомобилей
            equipmentDbcBitCheckedListBox.SetDataPath(AKUZ.Entities.FRMO_brigadeCar.sichequipment);
            Connect(equipmentDbcBitCheckedListBox);
            // Автотранспортное средство для перевозки пациентов (сопровождающих их лиц)
            isForPacientDbcCheckBox.SetDataPath(AKUZ.Entities.FRMO_brigadeCar.siaisForPacient);
            Connect(isForPacientDbcCheckBox);
            // Транспортное средство для оснащения фельдшерского здравпункта, фельдшерско - акушерского пункта
            isParamedicDbcCheckBox.SetDataPath(AKUZ.Entities.FRMO_brigadeCar.siaisParamedic);
            Connect(isParamedicDbcCheckBox);
            // Наименование организации, владеющей данным автомобилем
            ownerOrgDbcTextBox.SetDataPath(AKUZ.Entities.FRMO_brigadeCar.siaownerOrg);
            Connect(ownerOrgDbcTextBox);
            // Правовые основания использования данного автомобиля МО
            rightToUseDbcTextBox.SetDataPath(AKUZ.Entities.FRMO_brigadeCar.siarightToUse);
            Connect(rightToUseDbcTextBox);
        }

        protected override void Dispose(bool disposing)
        {
            // When disposing is false, only the base call below runs and the container is left
            // alone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in both cases. Base control disposal also releases the child controls added to
            // Controls.
            base.Dispose(disposing);
        }

        #endregion // Protected Methods

        #region Component Designer generated code

        /// <summary>
        /// Labels sit at x=12 and their editors at x=352, in rows about 25 pixels apart. The
        /// release year and navigation code editors share rows in a second column at x=715. The
        /// three check boxes are stacked below the equipment list. BeginInit/EndInit on the
        /// inherited providers and SuspendLayout/ResumeLayout bracket the setup so that properties
        /// and layout are applied together.
        /// </summary>
        private void InitializeComponent()
        {
            this.VINLabel = new System.Windows.Forms.Label();
            this.carMarkLabel = new System.Windows.Forms.Label();
            this.carModelLabel = new System.Windows.Forms.Label();
            this.releaseDateLabel = new System.Windows.Forms.Label();
            this.useDateLabel = new System.Windows.Forms.Label();
            this.mileageLabel = new System.Windows.Forms.Label();
            this.codeNavigationLabel = new System.Windows.Forms.Label();
            this.equipmentLabel = new System.Windows.Forms.Label();
            this.ownerOrgLabel = new System.Windows.Forms.Label();
            this.rightToUseLabel = new System.Windows.Forms.Label();
            this.VINDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.carMarkDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.carModelDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.useDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.mileageAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.isNavigationDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.codeNavigationDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.equipmentDbcBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
            this.isForPacientDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.isParamedicDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ownerOrgDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.rightToUseDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.releaseDateakuzNumBox = new PriteTra.UI.AKUZNumBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // VINLabel
            // 
            this.VINLabel.AutoSize = true;
            this.VINLabel.Location = new System.Drawing.Point(12, 10);
            this.VINLabel.Name = "VINLabel";
            this.VINLabel.Size = new System.Drawing.Size(179, 13);
            this.VINLabel.TabIndex = 0;
            this.VINLabel.Text = "Идентификационный номер (VIN):";
            // 
            // carMarkLabel
            // 
            this.carMarkLabel.AutoSize = true;
            this.carMarkLabel.Location = new System.Drawing.Point(12, 87);
            this.carMarkLabel.Name = "carMarkLabel";
            this.carMarkLabel.Size = new System.Drawing.Size(43, 13);
            this.carMarkLabel.TabIndex = 8;
            this.carMarkLabel.Text = "Марка:";
            // 
            // carModelLabel
            // 
            this.carModelLabel.AutoSize = true;
            this.carModelLabel.Location = new System.Drawing.Point(12, 112);
            this.carModelLabel.Name = "carModelLabel";
            this.carModelLabel.Size = new System.Drawing.Size(49, 13);
            this.carModelLabel.TabIndex = 10;
            this.carModelLabel.Text = "Модель:";
            // 
            // releaseDateLabel
            // 
            this.releaseDateLabel.AutoSize = true;
            this.releaseDateLabel.Location = new System.Drawing.Point(595, 141);
            this.releaseDateLabel.Name = "releaseDateLabel";
            this.releaseDateLabel.Size = new System.Drawing.Size(114, 13);
            this.releaseDateLabel.TabIndex = 12;
            this.releaseDateLabel.Text = "Год выпуска по ПТС:";
            // 
            // useDateLabel
            // 
            this.useDateLabel.AutoSize = true;
            this.useDateLabel.Location = new System.Drawing.Point(12, 138);
            this.useDateLabel.Name = "useDateLabel";
            this.useDateLabel.Size = new System.Drawing.Size(221, 13);
            this.useDateLabel.TabIndex = 14;
            this.useDateLabel.Text = "Дата ввода в эксплуатацию в данной МО:";
            // 
            // mileageLabel
            // 
            this.mileageLabel.AutoSize = true;
            this.mileageLabel.Location = new System.Drawing.Point(12, 164);
            this.mileageLabel.Name = "mileageLabel";
            this.mileageLabel.Size = new System.Drawing.Size(245, 13);
            this.mileageLabel.TabIndex = 16;
            this.mileageLabel.Text = "Пробег на момент заполнения (в километрах):";
            // 
            // codeNavigationLabel
            // 
            this.codeNavigationLabel.AutoSize = true;
            this.codeNavigationLabel.Location = new System.Drawing.Point(475, 167);
            this.codeNavigationLabel.Name = "codeNavigationLabel";
            this.codeNavigationLabel.Size = new System.Drawing.Size(234, 13);
            this.codeNavigationLabel.TabIndex = 19;
            this.codeNavigationLabel.Text = "Код автомобиля в системе \"Эра-ГЛОНАСС\":";
            // 
            // equipmentLabel
            // 
            this.equipmentLabel.AutoSize = true;
            this.equipmentLabel.Location = new System.Drawing.Point(12, 190);
            this.equipmentLabel.Name = "equipmentLabel";
            this.equipmentLabel.Size = new System.Drawing.Size(153, 13);
            this.equipmentLabel.TabIndex = 21;
            this.equipmentLabel.Text = "Оборудование автомобилей:";
            // 
            // ownerOrgLabel
            // 
            this.ownerOrgLabel.AutoSize = true;
            this.ownerOrgLabel.Location = new System.Drawing.Point(12, 36);
            this.ownerOrgLabel.Name = "ownerOrgLabel";
            this.ownerOrgLabel.Size = new System.Drawing.Size(334, 13);
            this.ownerOrgLabel.TabIndex = 2;
            this.ownerOrgLabel.Text = "Наименование организации, владеющей данным автомобилем:";
            // 
            // rightToUseLabel
            // 
            this.rightToUseLabel.AutoSize = true;
            this.rightToUseLabel.Location = new System.Drawing.Point(12, 61);
            this.rightToUseLabel.Name = "rightToUseLabel";
            this.rightToUseLabel.Size = new System.Drawing.Size(328, 13);
            this.rightToUseLabel.TabIndex = 4;
            this.rightToUseLabel.Text = "Правовые основания использования данного автомобиля МО:";
            // 
            // VINDbcTextBox
            // 
            this.VINDbcTextBox.Location = new System.Drawing.Point(352, 10);
            this.VINDbcTextBox.Name = "VINDbcTextBox";
            this.VINDbcTextBox.Size = new System.Drawing.Size(225, 20);
            this.VINDbcTextBox.TabIndex = 1;
            // 
            // carMarkDbcTextBox
            // 
            this.carMarkDbcTextBox.Location = new System.Drawing.Point(352, 87);
            this.carMarkDbcTextBox.Name = "carMarkDbcTextBox";
            this.carMarkDbcTextBox.Size = new System.Drawing.Size(482, 20);
            this.carMarkDbcTextBox.TabIndex = 9;
            // 
            // carModelDbcTextBox
            // 
            this.carModelDbcTextBox.Location = new System.Drawing.Point(352, 112);
            this.carModelDbcTextBox.Name = "carModelDbcTextBox";
            this.carModelDbcTextBox.Size = new System.Drawing.Size(482, 20);
            this.carModelDbcTextBox.TabIndex = 11;
            // 
            // useDateVCLibDateBox
            // 
            this.useDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.useDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.useDateVCLibDateBox.Location = new System.Drawing.Point(352, 138);
            this.useDateVCLibDateBox.Name = "useDateVCLibDateBox";
            this.useDateVCLibDateBox.Size = new System.Drawing.Size(117, 20);
            this.useDateVCLibDateBox.TabIndex = 15;
            // 
            // mileageAKUZNumBox
            // 
            this.mileageAKUZNumBox.Editing = false;
            this.mileageAKUZNumBox.Location = new System.Drawing.Point(352, 164);
            this.mileageAKUZNumBox.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.mileageAKUZNumBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.mileageAKUZNumBox.Name = "mileageAKUZNumBox";
            this.mileageAKUZNumBox.Size = new System.Drawing.Size(117, 20);
            this.mileageAKUZNumBox.TabIndex = 17;
            // 
            // isNavigationDbcCheckBox
            // 
            this.isNavigationDbcCheckBox.AutoSize = true;
            this.isNavigationDbcCheckBox.Location = new System.Drawing.Point(15, 305);
            this.isNavigationDbcCheckBox.Name = "isNavigationDbcCheckBox";
            this.isNavigationDbcCheckBox.Size = new System.Drawing.Size(344, 17);
            this.isNavigationDbcCheckBox.TabIndex = 18;
            this.isNavigationDbcCheckBox.Text = "Наличие подключения автомобиля к системе \"Эра-ГЛОНАСС\"";
            this.isNavigationDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // codeNavigationDbcTextBox
            // 
            this.codeNavigationDbcTextBox.Location = new System.Drawing.Point(715, 164);
            this.codeNavigationDbcTextBox.Name = "codeNavigationDbcTextBox";
            this.codeNavigationDbcTextBox.Size = new System.Drawing.Size(119, 20);
            this.codeNavigationDbcTextBox.TabIndex = 20;
            // 
            // equipmentDbcBitCheckedListBox
            // 
            this.equipmentDbcBitCheckedListBox.CheckOnClick = true;
            this.equipmentDbcBitCheckedListBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.equipmentDbcBitCheckedListBox.ItemsList = null;
            this.equipmentDbcBitCheckedListBox.Location = new System.Drawing.Point(352, 190);
            this.equipmentDbcBitCheckedListBox.Name = "equipmentDbcBitCheckedListBox";
            this.equipmentDbcBitCheckedListBox.Size = new System.Drawing.Size(482, 109);
            this.equipmentDbcBitCheckedListBox.TabIndex = 22;
            // 
            // isForPacientDbcCheckBox
            // 
            this.isForPacientDbcCheckBox.AutoSize = true;
            this.isForPacientDbcCheckBox.Location = new System.Drawing.Point(15, 328);
            this.isForPacientDbcCheckBox.Name = "isForPacientDbcCheckBox";
            this.isForPacientDbcCheckBox.Size = new System.Drawing.Size(438, 17);
            this.isForPacientDbcCheckBox.TabIndex = 23;
            this.isForPacientDbcCheckBox.Text = "Автотранспортное средство для перевозки пациентов (сопровождающих их лиц)";
            this.isForPacientDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // isParamedicDbcCheckBox
            // 
            this.isParamedicDbcCheckBox.AutoSize = true;
            this.isParamedicDbcCheckBox.Location = new System.Drawing.Point(15, 353);
            this.isParamedicDbcCheckBox.Name = "isParamedicDbcCheckBox";
            this.isParamedicDbcCheckBox.Size = new System.Drawing.Size(562, 17);
            this.isParamedicDbcCheckBox.TabIndex = 24;
            this.isParamedicDbcCheckBox.Text = "Транспортное средство для оснащения фельдшерского здравпункта, фельдшерско-акушерского пункта";
            this.isParamedicDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // ownerOrgDbcTextBox
            // 
            this.ownerOrgDbcTextBox.Location = new System.Drawing.Point(352, 36);
            this.ownerOrgDbcTextBox.Name = "ownerOrgDbcTextBox";
            this.ownerOrgDbcTextBox.Size = new System.Drawing.Size(482, 20);
            this.ownerOrgDbcTextBox.TabIndex = 3;
            // 
            // rightToUseDbcTextBox
            // 
            this.rightToUseDbcTextBox.Location = new System.Drawing.Point(352, 61);
            this.rightToUseDbcTextBox.Name = "rightToUseDbcTextBox";
            this.rightToUseDbcTextBox.Size = new System.Drawing.Size(482, 20);
            this.rightToUseDbcTextBox.TabIndex = 5;
            // 
            // releaseDateakuzNumBox
            // 
            this.releaseDateakuzNumBox.Editing = false;
            this.releaseDateakuzNumBox.Location = new System.Drawing.Point(715, 138);
            this.releaseDateakuzNumBox.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.releaseDateakuzNumBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.releaseDateakuzNumBox.Name = "releaseDateakuzNumBox";
            this.releaseDateakuzNumBox.Size = new System.Drawing.Size(119, 20);
            this.releaseDateakuzNumBox.TabIndex = 17;
            // 
            // FrmobrigadecarForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.VINLabel);
            this.Controls.Add(this.VINDbcTextBox);
            this.Controls.Add(this.carMarkLabel);
            this.Controls.Add(this.carMarkDbcTextBox);
            this.Controls.Add(this.carModelLabel);
            this.Controls.Add(this.carModelDbcTextBox);
            this.Controls.Add(this.releaseDateLabel);
            this.Controls.Add(this.useDateLabel);
            this.Controls.Add(this.useDateVCLibDateBox);
            this.Controls.Add(this.mileageLabel);
            this.Controls.Add(this.releaseDateakuzNumBox);
            this.Controls.Add(this.mileageAKUZNumBox);
            this.Controls.Add(this.isNavigationDbcCheckBox);
            this.Controls.Add(this.codeNavigationLabel);
            this.Controls.Add(this.codeNavigationDbcTextBox);
            this.Controls.Add(this.equipmentLabel);
            this.Controls.Add(this.equipmentDbcBitCheckedListBox);
            this.Controls.Add(this.isForPacientDbcCheckBox);
            this.Controls.Add(this.isParamedicDbcCheckBox);
            this.Controls.Add(this.ownerOrgLabel);
            this.Controls.Add(this.ownerOrgDbcTextBox);
            this.Controls.Add(this.rightToUseLabel);
            this.Controls.Add(this.rightToUseDbcTextBox);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.MaximumSize = new System.Drawing.Size(854, 384);
            this.MinimumSize = new System.Drawing.Size(854, 384);
            this.Name = "FrmobrigadecarForm";
            this.Size = new System.Drawing.Size(854, 384);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion // Component Designer generated code

    }
}
