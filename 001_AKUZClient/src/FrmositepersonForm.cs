/*
 * A panel form for viewing and editing one FRMO_sitePerson record: its identifier, begin and end
 * dates, room and person identifiers, full name, and a linked room group. The constructor builds
 * every control through InitializeComponent, placing the dates inside one group box and the room
 * link inside another. CustomInitControls then binds each control to a member path of
 * FRMO_sitePerson and passes it to Connect. That binding relies on the controls already existing.
 */
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.Expression;
using AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Панель - реализация класса формы для работы с объектом класса FRMO_sitePerson - "sitePerson - участковый врач / фельдшер соответствующего врачебного участка. Идентификатор МР.".
    /// </summary>
    public class FrmositepersonForm : AKUZDataForm
    {
        #region Компоненты

        /// <summary>
        /// Disposed in Dispose only when non-null; InitializeComponent never assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Label sitePersonIdLabel;
        private DbcTextBox sitePersonIdDbcTextBox;
        private Label beginDateLabel;
        /// <summary>
        /// Placed inside groupBox2 together with the end-date box, so both date boxes sit at
        /// coordinates relative to that group rather than to the form.
        /// </summary>
        private VCLibDateBox beginDateVCLibDateBox;
        private Label endDateLabel;
        private VCLibDateBox endDateVCLibDateBox;
        private Label regRoomSingleOidLabel;
        private DbcTextBox regRoomSingleOidDbcTextBox;
        private Label personOidLabel;
        private DbcTextBox personOidDbcTextBox;
        private Label personFioLabel;
        private DbcTextBox personFioDbcTextBox;
        /// <summary>
        /// The only link box on the form, and the only control inside groupBox1.
        /// </summary>
        private PriteTra.UI.VCLibLinkBox regRoomOidVCLibLinkBox;
        private GroupBox groupBox1;
        private GroupBox groupBox2;

        #endregion

        #region Объект данных формы

        /// <summary>
        /// Управляемый объект данных формы.
        /// </summary>
        private FRMO_sitePerson Frmositeperson { get { return (FRMO_sitePerson)(object)DataObjectAtPath; } }      

        #endregion

        #region Конструктор

        /// <summary>
        /// Конструктор.
        /// </summary>
        public FrmositepersonForm()
        {
            // Creates and lays out every control field; until this runs those fields are null, so
            // CustomInitControls can only bind them afterwards.
            InitializeComponent();
        }

        #endregion

        #region Инициализация компонентов

        /// <summary>
        /// Метод инициализации компонентов управления
        /// </summary>
        protected override void CustomInitControls()
        {
            // Компонент просмотра и правки атрибута sitePersonId
            sitePersonIdDbcTextBox.SetDataPath
                (FRMO_sitePerson.siasitePersonId);
            // Each editor gets its attribute path first and is then handed to Connect; every
            // binding below repeats these two steps.
            Connect(sitePersonIdDbcTextBox);

            // Компонент просмотра и правки атрибута beginDate
            beginDateVCLibDateBox.SetDataPath
                (FRMO_sitePerson.siabeginDate);
            Connect(beginDateVCLibDateBox);

            // Компонент просмотра и правки атрибута endDate
            endDateVCLibDateBox.SetDataPath
                (FRMO_sitePerson.siaendDate);
            Connect(endDateVCLibDateBox);

            // Компонент просмотра и правки атрибута regRoomSingleOid
            regRoomSingleOidDbcTextBox.SetDataPath
                (FRMO_sitePerson.siaregRoomSingleOid);
            Connect(regRoomSingleOidDbcTextBox);

            // Компонент просмотра и правки атрибута personOid
            personOidDbcTextBox.SetDataPath
                (FRMO_sitePerson.siapersonOid);
            Connect(personOidDbcTextBox);

            // Компонент просмотра и правки атрибута personFio
            personFioDbcTextBox.SetDataPath
                (FRMO_sitePerson.siapersonFio);
            Connect(personFioDbcTextBox);

            // Компонент просмотра и правки ассоциации regRoomOid
            regRoomOidVCLibLinkBox.SetDataPath
                (FRMO_sitePerson.sipregRoomOid);
            // Bound with a sip-prefixed path, unlike the sia-prefixed attribute paths above,
            // matching its role as the association editor.
            Connect(regRoomOidVCLibLinkBox);

        }

        #endregion

        #region Инициализация компонентов - Скомпилированный код формы

        protected override void Dispose(bool disposing)
        {
            // The container is released only on an explicit dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in both cases so the base form also releases its own members, such as
            // errorProvider and presetProvider.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Создает исходное состояние формы.
        /// </summary>
        private void InitializeComponent()
        {
            this.sitePersonIdLabel = new System.Windows.Forms.Label();
            this.beginDateLabel = new System.Windows.Forms.Label();
            this.endDateLabel = new System.Windows.Forms.Label();
            this.regRoomSingleOidLabel = new System.Windows.Forms.Label();
            this.personOidLabel = new System.Windows.Forms.Label();
            this.personFioLabel = new System.Windows.Forms.Label();
            this.sitePersonIdDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.beginDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.endDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.regRoomSingleOidDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.personOidDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.personFioDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.regRoomOidVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // sitePersonIdLabel
            // 
            this.sitePersonIdLabel.AutoSize = true;
            this.sitePersonIdLabel.Location = new System.Drawing.Point(18, 10);
            this.sitePersonIdLabel.Name = "sitePersonIdLabel";
            this.sitePersonIdLabel.Size = new System.Drawing.Size(130, 13);
            this.sitePersonIdLabel.TabIndex = 0;
            this.sitePersonIdLabel.Text = "Идентификатор данных:";
            // 
            // beginDateLabel
            // 
            this.beginDateLabel.AutoSize = true;
            this.beginDateLabel.Location = new System.Drawing.Point(12, 26);
            this.beginDateLabel.Name = "beginDateLabel";
            this.beginDateLabel.Size = new System.Drawing.Size(74, 13);
            this.beginDateLabel.TabIndex = 0;
            this.beginDateLabel.Text = "Дата начала:";
            // 
            // endDateLabel
            // 
            this.endDateLabel.AutoSize = true;
            this.endDateLabel.Location = new System.Drawing.Point(12, 51);
            this.endDateLabel.Name = "endDateLabel";
            this.endDateLabel.Size = new System.Drawing.Size(92, 13);
            this.endDateLabel.TabIndex = 2;
            this.endDateLabel.Text = "Дата окончания:";
            // 
            // regRoomSingleOidLabel
            // 
            this.regRoomSingleOidLabel.AutoSize = true;
            this.regRoomSingleOidLabel.Location = new System.Drawing.Point(18, 126);
            this.regRoomSingleOidLabel.Name = "regRoomSingleOidLabel";
            this.regRoomSingleOidLabel.Size = new System.Drawing.Size(585, 13);
            this.regRoomSingleOidLabel.TabIndex = 3;
            this.regRoomSingleOidLabel.Text = "Идентификатор врачебного кабинета амбулаторного СП, в которых может быть располо" +
                "жен врачебный участок:";
            // 
            // personOidLabel
            // 
            this.personOidLabel.AutoSize = true;
            this.personOidLabel.Location = new System.Drawing.Point(18, 168);
            this.personOidLabel.Name = "personOidLabel";
            this.personOidLabel.Size = new System.Drawing.Size(366, 13);
            this.personOidLabel.TabIndex = 5;
            this.personOidLabel.Text = "Участковый врач/ фельдшер врачебного участка. Идентификатор МР:";
            // 
            // personFioLabel
            // 
            this.personFioLabel.AutoSize = true;
            this.personFioLabel.Location = new System.Drawing.Point(18, 210);
            this.personFioLabel.Name = "personFioLabel";
            this.personFioLabel.Size = new System.Drawing.Size(300, 13);
            this.personFioLabel.TabIndex = 7;
            this.personFioLabel.Text = "ФИО участкового врача/фельдшера врачебного участка:";
            // 
            // sitePersonIdDbcTextBox
            // 
            this.sitePersonIdDbcTextBox.Location = new System.Drawing.Point(163, 7);
            this.sitePersonIdDbcTextBox.Name = "sitePersonIdDbcTextBox";
            this.sitePersonIdDbcTextBox.Size = new System.Drawing.Size(301, 20);
            this.sitePersonIdDbcTextBox.TabIndex = 1;
            // 
            // beginDateVCLibDateBox
            // 
            this.beginDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.beginDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.beginDateVCLibDateBox.Location = new System.Drawing.Point(240, 26);
            this.beginDateVCLibDateBox.Name = "beginDateVCLibDateBox";
            this.beginDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.beginDateVCLibDateBox.TabIndex = 1;
            // 
            // endDateVCLibDateBox
            // 
            this.endDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.endDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.endDateVCLibDateBox.Location = new System.Drawing.Point(240, 51);
            this.endDateVCLibDateBox.Name = "endDateVCLibDateBox";
            this.endDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.endDateVCLibDateBox.TabIndex = 3;
            // 
            // regRoomSingleOidDbcTextBox
            // 
            this.regRoomSingleOidDbcTextBox.Location = new System.Drawing.Point(21, 144);
            this.regRoomSingleOidDbcTextBox.Name = "regRoomSingleOidDbcTextBox";
            this.regRoomSingleOidDbcTextBox.Size = new System.Drawing.Size(306, 20);
            this.regRoomSingleOidDbcTextBox.TabIndex = 4;
            // 
            // personOidDbcTextBox
            // 
            this.personOidDbcTextBox.Location = new System.Drawing.Point(21, 185);
            this.personOidDbcTextBox.Name = "personOidDbcTextBox";
            this.personOidDbcTextBox.Size = new System.Drawing.Size(306, 20);
            this.personOidDbcTextBox.TabIndex = 6;
            // 
            // personFioDbcTextBox
            // 
            this.personFioDbcTextBox.Location = new System.Drawing.Point(21, 226);
            this.personFioDbcTextBox.Name = "personFioDbcTextBox";
            this.personFioDbcTextBox.Size = new System.Drawing.Size(567, 20);
            this.personFioDbcTextBox.TabIndex = 8;
            // 
            // regRoomOidVCLibLinkBox
            // 
            this.regRoomOidVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.regRoomOidVCLibLinkBox.EnteredText = "";
            this.regRoomOidVCLibLinkBox.Location = new System.Drawing.Point(6, 19);
            this.regRoomOidVCLibLinkBox.Name = "regRoomOidVCLibLinkBox";
            this.regRoomOidVCLibLinkBox.Size = new System.Drawing.Size(561, 20);
            this.regRoomOidVCLibLinkBox.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.regRoomOidVCLibLinkBox);
            this.groupBox1.Location = new System.Drawing.Point(15, 256);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(573, 53);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Группы кабинетов амбулаторного СП, в которых может быть расположен врачебный уча" +
                "сток";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.endDateVCLibDateBox);
            this.groupBox2.Controls.Add(this.endDateLabel);
            this.groupBox2.Controls.Add(this.beginDateVCLibDateBox);
            this.groupBox2.Controls.Add(this.beginDateLabel);
            this.groupBox2.Location = new System.Drawing.Point(15, 36);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(573, 87);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Прикрепления участкового врача/фельдшера к врачебному участку:";
            // 
            // FrmositepersonForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.sitePersonIdLabel);
            this.Controls.Add(this.sitePersonIdDbcTextBox);
            this.Controls.Add(this.regRoomSingleOidLabel);
            this.Controls.Add(this.regRoomSingleOidDbcTextBox);
            this.Controls.Add(this.personOidLabel);
            this.Controls.Add(this.personOidDbcTextBox);
            this.Controls.Add(this.personFioLabel);
            this.Controls.Add(this.personFioDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.MinimumSize = new System.Drawing.Size(603, 323);
            this.Name = "FrmositepersonForm";
            this.Size = new System.Drawing.Size(603, 323);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #endregion
    }
}
