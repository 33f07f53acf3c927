/*
 * Builds a data-bound editing panel for a milk-nutrition request. InitializeComponent creates the
 * labels, inputs and two group boxes and lays them out. CustomInitControls then gives each input a
 * MILK_REQUEST path and registers it through Connect. The MilkRequest property reads the same
 * record back as DataObjectAtPath, cast to MILK_REQUEST.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI;
using AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Заявка на обеспечение молочным питанием
    /// </summary>
    public class MilkRequestForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components = null;
        private PriteTra.UI.DbcTextBox LpuCodeDbcTextBox;
        private PriteTra.UI.DbcTextBox PolicyNumberDbcTextBox;
        private PriteTra.UI.DbcTextBox FIODbcTextBox;
        private PriteTra.UI.VCLibDateBox BirthdayVCLibDateBox;
        private PriteTra.UI.DbcCheckBox AutoRenewDbcCheckBox;
        private PriteTra.UI.DbcTextBox CommentDbcTextBox;
        private PriteTra.UI.VCLibLinkBox AmbulanceCardVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox DairyCenterVCLibLinkBox;
        private PriteTra.UI.VCLibDateBox DateStartVCLibDateBox;
        private System.Windows.Forms.Label LpuCodeLabel;
        private System.Windows.Forms.Label PolicyNumberLabel;
        private System.Windows.Forms.Label FIOLabel;
        private System.Windows.Forms.Label BirthdayLabel;
        private System.Windows.Forms.Label CommentLabel;
        private System.Windows.Forms.Label AmbulanceCardLabel;
        private System.Windows.Forms.Label DairyCenterLabel;
        private System.Windows.Forms.Label DateStartLabel;
        private System.Windows.Forms.Label StatusCodeLabel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private PriteTra.UI.DbcComboBoxTbl StatusDbcComboBox;

        /// <summary>
        /// This is an explicit cast, so any object at the data path that is not a MILK_REQUEST
        /// raises InvalidCastException.
        /// </summary>
        private MILK_REQUEST MilkRequest
        {
            get
            {
                return (MILK_REQUEST)DataObjectAtPath;
            }
        }

        public MilkRequestForm()
        {
            // Only creates and places the controls; the data bindings are attached later in
            // CustomInitControls, which needs these fields to be non-null.
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Each control receives its MILK_REQUEST path before it is passed to Connect. The two
            // VCLibLinkBox inputs take the sip paths, and the combo box takes sichStatus.
            LpuCodeDbcTextBox.SetDataPath(MILK_REQUEST.siaLpuCode);
            this.Connect(LpuCodeDbcTextBox);
            PolicyNumberDbcTextBox.SetDataPath(MILK_REQUEST.siaPolicyNumber);
            this.Connect(PolicyNumberDbcTextBox);
            FIODbcTextBox.SetDataPath(MILK_REQUEST.siaFIO);
            this.Connect(FIODbcTextBox);
            BirthdayVCLibDateBox.SetDataPath(MILK_REQUEST.siaBirthday);
            this.Connect(BirthdayVCLibDateBox);
            AutoRenewDbcCheckBox.SetDataPath(MILK_REQUEST.siaAutoRenew);
            this.Connect(AutoRenewDbcCheckBox);
            CommentDbcTextBox.SetDataPath(MILK_REQUEST.siaComment);
            this.Connect(CommentDbcTextBox);
            AmbulanceCardVCLibLinkBox.SetDataPath(MILK_REQUEST.sipAmbulanceCard);
            this.Connect(AmbulanceCardVCLibLinkBox);
            DairyCenterVCLibLinkBox.SetDataPath(MILK_REQUEST.sipDairyCenter);
            this.Connect(DairyCenterVCLibLinkBox);
            DateStartVCLibDateBox.SetDataPath(MILK_REQUEST.siaDateStart);
            this.Connect(DateStartVCLibDateBox);
            StatusDbcComboBox.SetDataPath(MILK_REQUEST.sichStatus);
            this.Connect(StatusDbcComboBox);
        }

        protected override void Dispose(bool disposing)
        {
            // components is only disposed when it was assigned, and base.Dispose runs in every
            // case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The panel is fixed at 390x361 because the minimum and maximum sizes are equal. Child
        /// patient fields sit in groupBox1, request fields in groupBox2, and the LPU code, dairy
        /// center and start date sit directly on the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.LpuCodeLabel = new System.Windows.Forms.Label();
            this.PolicyNumberLabel = new System.Windows.Forms.Label();
            this.FIOLabel = new System.Windows.Forms.Label();
            this.BirthdayLabel = new System.Windows.Forms.Label();
            this.CommentLabel = new System.Windows.Forms.Label();
            this.AmbulanceCardLabel = new System.Windows.Forms.Label();
            this.DairyCenterLabel = new System.Windows.Forms.Label();
            this.DateStartLabel = new System.Windows.Forms.Label();
            this.StatusCodeLabel = new System.Windows.Forms.Label();
            this.LpuCodeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PolicyNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FIODbcTextBox = new PriteTra.UI.DbcTextBox();
            this.BirthdayVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.AutoRenewDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.CommentDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.AmbulanceCardVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DairyCenterVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DateStartVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.StatusDbcComboBox = new PriteTra.UI.DbcComboBoxTbl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // LpuCodeLabel
            // 
            this.LpuCodeLabel.AutoSize = true;
            this.LpuCodeLabel.Location = new System.Drawing.Point(82, 10);
            this.LpuCodeLabel.Name = "LpuCodeLabel";
            this.LpuCodeLabel.Size = new System.Drawing.Size(168, 13);
            this.LpuCodeLabel.TabIndex = 0;
            this.LpuCodeLabel.Text = "Код медицинского учреждения:";
            // 
            // PolicyNumberLabel
            // 
            this.PolicyNumberLabel.AutoSize = true;
            this.PolicyNumberLabel.Location = new System.Drawing.Point(6, 22);
            this.PolicyNumberLabel.Name = "PolicyNumberLabel";
            this.PolicyNumberLabel.Size = new System.Drawing.Size(155, 13);
            this.PolicyNumberLabel.TabIndex = 0;
            this.PolicyNumberLabel.Text = "Номер полиса ОМС ребенка:";
            // 
            // FIOLabel
            // 
            this.FIOLabel.AutoSize = true;
            this.FIOLabel.Location = new System.Drawing.Point(6, 47);
            this.FIOLabel.Name = "FIOLabel";
            this.FIOLabel.Size = new System.Drawing.Size(82, 13);
            this.FIOLabel.TabIndex = 2;
            this.FIOLabel.Text = "ФИО ребенка:";
            // 
            // BirthdayLabel
            // 
            this.BirthdayLabel.AutoSize = true;
            this.BirthdayLabel.Location = new System.Drawing.Point(6, 72);
            this.BirthdayLabel.Name = "BirthdayLabel";
            this.BirthdayLabel.Size = new System.Drawing.Size(134, 13);
            this.BirthdayLabel.TabIndex = 4;
            this.BirthdayLabel.Text = "Дата рождения ребенка:";
            // 
            // CommentLabel
            // 
            this.CommentLabel.AutoSize = true;
            this.CommentLabel.Location = new System.Drawing.Point(3, 72);
            this.CommentLabel.Name = "CommentLabel";
            this.CommentLabel.Size = new System.Drawing.Size(128, 13);
            this.CommentLabel.TabIndex = 3;
            this.CommentLabel.Text = "Комментарий к заявке:";
            // 
            // AmbulanceCardLabel
            // 
            this.AmbulanceCardLabel.AutoSize = true;
            this.AmbulanceCardLabel.Location = new System.Drawing.Point(6, 98);
            this.AmbulanceCardLabel.Name = "AmbulanceCardLabel";
            this.AmbulanceCardLabel.Size = new System.Drawing.Size(115, 13);
            this.AmbulanceCardLabel.TabIndex = 6;
            this.AmbulanceCardLabel.Text = "Амбулаторная карта:";
            // 
            // DairyCenterLabel
            // 
            this.DairyCenterLabel.AutoSize = true;
            this.DairyCenterLabel.Location = new System.Drawing.Point(9, 164);
            this.DairyCenterLabel.Name = "DairyCenterLabel";
            this.DairyCenterLabel.Size = new System.Drawing.Size(68, 13);
            this.DairyCenterLabel.TabIndex = 3;
            this.DairyCenterLabel.Text = "Пункт ДМК:";
            // 
            // DateStartLabel
            // 
            this.DateStartLabel.AutoSize = true;
            this.DateStartLabel.Location = new System.Drawing.Point(9, 187);
            this.DateStartLabel.Name = "DateStartLabel";
            this.DateStartLabel.Size = new System.Drawing.Size(160, 13);
            this.DateStartLabel.TabIndex = 5;
            this.DateStartLabel.Text = "Дата начала действия услуги:";
            // 
            // StatusCodeLabel
            // 
            this.StatusCodeLabel.AutoSize = true;
            this.StatusCodeLabel.Location = new System.Drawing.Point(3, 45);
            this.StatusCodeLabel.Name = "StatusCodeLabel";
            this.StatusCodeLabel.Size = new System.Drawing.Size(95, 13);
            this.StatusCodeLabel.TabIndex = 1;
            this.StatusCodeLabel.Text = "Статус подписки:";
            // 
            // LpuCodeDbcTextBox
            // 
            this.LpuCodeDbcTextBox.Location = new System.Drawing.Point(256, 7);
            this.LpuCodeDbcTextBox.Name = "LpuCodeDbcTextBox";
            this.LpuCodeDbcTextBox.Size = new System.Drawing.Size(131, 20);
            this.LpuCodeDbcTextBox.TabIndex = 1;
            // 
            // PolicyNumberDbcTextBox
            // 
            this.PolicyNumberDbcTextBox.Location = new System.Drawing.Point(172, 19);
            this.PolicyNumberDbcTextBox.Name = "PolicyNumberDbcTextBox";
            this.PolicyNumberDbcTextBox.Size = new System.Drawing.Size(206, 20);
            this.PolicyNumberDbcTextBox.TabIndex = 1;
            // 
            // FIODbcTextBox
            // 
            this.FIODbcTextBox.Location = new System.Drawing.Point(172, 44);
            this.FIODbcTextBox.Name = "FIODbcTextBox";
            this.FIODbcTextBox.Size = new System.Drawing.Size(206, 20);
            this.FIODbcTextBox.TabIndex = 3;
            // 
            // BirthdayVCLibDateBox
            // 
            this.BirthdayVCLibDateBox.EditTextInShortDateFromat = true;
            this.BirthdayVCLibDateBox.Location = new System.Drawing.Point(172, 70);
            this.BirthdayVCLibDateBox.Name = "BirthdayVCLibDateBox";
            this.BirthdayVCLibDateBox.Size = new System.Drawing.Size(206, 20);
            this.BirthdayVCLibDateBox.TabIndex = 5;
            // 
            // AutoRenewDbcCheckBox
            // 
            this.AutoRenewDbcCheckBox.AutoSize = true;
            this.AutoRenewDbcCheckBox.Location = new System.Drawing.Point(6, 19);
            this.AutoRenewDbcCheckBox.Name = "AutoRenewDbcCheckBox";
            this.AutoRenewDbcCheckBox.Size = new System.Drawing.Size(293, 17);
            this.AutoRenewDbcCheckBox.TabIndex = 0;
            this.AutoRenewDbcCheckBox.Text = "Автоматическое, ежемесячное продлевание заявки";
            this.AutoRenewDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // CommentDbcTextBox
            // 
            this.CommentDbcTextBox.Location = new System.Drawing.Point(172, 69);
            this.CommentDbcTextBox.Multiline = true;
            this.CommentDbcTextBox.Name = "CommentDbcTextBox";
            this.CommentDbcTextBox.Size = new System.Drawing.Size(206, 71);
            this.CommentDbcTextBox.TabIndex = 4;
            // 
            // AmbulanceCardVCLibLinkBox
            // 
            this.AmbulanceCardVCLibLinkBox.EnteredText = "";
            this.AmbulanceCardVCLibLinkBox.Location = new System.Drawing.Point(172, 95);
            this.AmbulanceCardVCLibLinkBox.Name = "AmbulanceCardVCLibLinkBox";
            this.AmbulanceCardVCLibLinkBox.Size = new System.Drawing.Size(206, 20);
            this.AmbulanceCardVCLibLinkBox.TabIndex = 7;
            // 
            // DairyCenterVCLibLinkBox
            // 
            this.DairyCenterVCLibLinkBox.EnteredText = "";
            this.DairyCenterVCLibLinkBox.Location = new System.Drawing.Point(175, 160);
            this.DairyCenterVCLibLinkBox.Name = "DairyCenterVCLibLinkBox";
            this.DairyCenterVCLibLinkBox.Size = new System.Drawing.Size(206, 20);
            this.DairyCenterVCLibLinkBox.TabIndex = 4;
            // 
            // DateStartVCLibDateBox
            // 
            this.DateStartVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateStartVCLibDateBox.Location = new System.Drawing.Point(175, 186);
            this.DateStartVCLibDateBox.Name = "DateStartVCLibDateBox";
            this.DateStartVCLibDateBox.Size = new System.Drawing.Size(206, 20);
            this.DateStartVCLibDateBox.TabIndex = 6;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.PolicyNumberLabel);
            this.groupBox1.Controls.Add(this.BirthdayVCLibDateBox);
            this.groupBox1.Controls.Add(this.BirthdayLabel);
            this.groupBox1.Controls.Add(this.FIODbcTextBox);
            this.groupBox1.Controls.Add(this.PolicyNumberDbcTextBox);
            this.groupBox1.Controls.Add(this.FIOLabel);
            this.groupBox1.Controls.Add(this.AmbulanceCardVCLibLinkBox);
            this.groupBox1.Controls.Add(this.AmbulanceCardLabel);
            this.groupBox1.Location = new System.Drawing.Point(3, 33);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(384, 121);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Данные о пациенте:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.StatusDbcComboBox);
            this.groupBox2.Controls.Add(this.AutoRenewDbcCheckBox);
            this.groupBox2.Controls.Add(this.StatusCodeLabel);
            this.groupBox2.Controls.Add(this.CommentLabel);
            this.groupBox2.Controls.Add(this.CommentDbcTextBox);
            this.groupBox2.Location = new System.Drawing.Point(3, 212);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(384, 146);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Данные по заявке:";
            // 
            // StatusDbcComboBox
            // 
            this.StatusDbcComboBox.ChoiceAttributeMode = true;
            this.StatusDbcComboBox.FormattingEnabled = true;
            this.StatusDbcComboBox.Location = new System.Drawing.Point(172, 42);
            this.StatusDbcComboBox.Name = "StatusDbcComboBox";
            this.StatusDbcComboBox.Size = new System.Drawing.Size(206, 21);
            this.StatusDbcComboBox.TabIndex = 2;
            // 
            // MilkRequestForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.LpuCodeLabel);
            this.Controls.Add(this.LpuCodeDbcTextBox);
            this.Controls.Add(this.DairyCenterLabel);
            this.Controls.Add(this.DairyCenterVCLibLinkBox);
            this.Controls.Add(this.DateStartLabel);
            this.Controls.Add(this.DateStartVCLibDateBox);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.FormSaveBehaviour = default(PriteTra.UI.SaveBehaviour);
            this.MaximumSize = new System.Drawing.Size(390, 361);
            this.MinimumSize = new System.Drawing.Size(390, 361);
            this.Name = "MilkRequestForm";
            this.Size = new System.Drawing.Size(390, 361);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
