/*
 * Shows workstation automation settings as checkboxes and a day count, bound to static flags on
 * HospitalARMSClientModule. The constructor picks one of four pages from a context string, so the
 * same form serves several workstation kinds. OnLoad copies the flags into the controls. Each
 * click handler then writes its flag back at once, so changes take effect as they are made and
 * this form has no separate save step. Some flags appear on two pages, and both checkboxes share
 * one handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Modules;
using PriteTra.UI;
using PriteTra.Data;
using PriteTra.Processes.UI;
using AKUZ.Client;
using AKUZ.Entities;
using PriteTra.Processes;

namespace AKUZ.Client
{
	public class WorkSpaceConfigureForm : BaseForm
	{		
		private IContainer components;
		private Button button1;
		private PriteTra.UI.VCPageControl vcPageControl1;
		private VCPage PDOConfigurePage;
		private VCPage DoctorPage;
		private VCPage NurseConfigurationPage;
		private VCPage BlancPage;
		private CheckBox OpencheckBox;
		private CheckBox ReacheckBox;
		private CheckBox PerevodcheckBox;
		private CheckBox EntryAppointmentcheckBox;
		private Label label1;
		private CheckBox UseDefaultExaminationTemplateCheckBox;
		private CheckBox UseDefaultExaminationTemplatePDOСheckBox;
		private CheckBox EntryLisInPdoCheckBox;
		private Label label2;
		private NumberTextBox DaysBox;
		public bool DiscardData;		
        public EMERGENCY_EVENT EmergencyEvent;
		public override string Caption
		{
			get
			{
				return "Настройка АРМ";
			}			
		}
		/// <summary>
		/// The page index follows the order of Pages.AddRange in InitializeComponent: 0 is
		/// PDOConfigurePage, 1 is NurseConfigurationPage, 2 is DoctorPage and 3 is the empty
		/// BlancPage. Any other context, including null, falls through to the empty page.
		/// </summary>
		public WorkSpaceConfigureForm(string context)
		{
			this.InitializeComponent();
			if (context == "ReceptionWorkSpace")
			{
				this.vcPageControl1.ActivatePage(0);
			}
			else if (context == "DivisionNurseWorkSpace" || context == "DivisionNurseHeaderWorkSpace")
			{
				this.vcPageControl1.ActivatePage(1);
			}
			else if (context == "DivisionDoctorWorkSpace" || context == "DivisionHeaderWorkSpace" || context == "DutyDoctorWorkSpace" ||
                context == "СonsultativPoliclinicWorkSpace" || context == "NurseСonsultativPoliclinicWorkSpace")
            {
				this.vcPageControl1.ActivatePage(2);
			}
			else 
			{
				this.vcPageControl1.ActivatePage(3);
			}
		}

		/// <summary>
		/// Checkboxes are only ever set to true here, so a false flag relies on the designer
		/// default of unchecked. Setting Checked from code does not raise Click, so this copy does
		/// not write any flags back.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
            base.OnLoad(e);
            DaysBox.Value = HospitalARMSClientModule.ViewDays;
            if (HospitalARMSClientModule.AutoRea)
            {
                ReacheckBox.Checked = true;
            }
            if (HospitalARMSClientModule.AutoOpenNewCard)
            {
                OpencheckBox.Checked = true;
            }
            if (HospitalARMSClientModule.AutoCreatePerevod)
            {
                PerevodcheckBox.Checked = true;
            }
            // One flag feeds both copies of the checkbox, on the doctor page and the PDO page, so
            // the two always open in agreement.
            if (HospitalARMSClientModule.UseDefaultExaminationTemplate)
            {
                UseDefaultExaminationTemplateCheckBox.Checked = true;
                UseDefaultExaminationTemplatePDOСheckBox.Checked = true;
            }
            if (HospitalARMSClientModule.EntryLIS)
            {
                EntryAppointmentcheckBox.Checked = true;
                EntryLisInPdoCheckBox.Checked = true;
            }
		}
        /// <summary>
        /// Escape closes the form the same way the Ok button does, and the key is still passed to
        /// the base handler afterwards.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                //Отмена
                CloseFormProcess.Run(this, false);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        private void button1_Click(object sender, EventArgs e)
		{
			CloseFormProcess.Run(this, false);
		}
        /// <summary>
        /// Click is raised after an auto-check box has toggled, so Checked already holds the new
        /// state.
        /// </summary>
        private void ReacheckBox_Click(object sender, EventArgs e)
        {
            if (ReacheckBox.Checked)
            {
                HospitalARMSClientModule.AutoRea = true;
            }
            else
            {
                HospitalARMSClientModule.AutoRea = false;
            }
        }
        private void OpencheckBox_Click(object sender, EventArgs e)
        {
            if (OpencheckBox.Checked)
            {
                HospitalARMSClientModule.AutoOpenNewCard = true;
            }
            else
            {
                HospitalARMSClientModule.AutoOpenNewCard = false;
            }
        }
        private void PerevodcheckBox_Click(object sender, EventArgs e)
        {
            if (PerevodcheckBox.Checked)
            {
                HospitalARMSClientModule.AutoCreatePerevod = true;
            }
            else
            {
                HospitalARMSClientModule.AutoCreatePerevod = false;
            }
        }
        /// <summary>
        /// Wired to both LIS checkboxes, so it reads the sender rather than a named field. Toggling
        /// either one sets the shared flag.
        /// </summary>
        private void EntryAppointmentcheckBox_Click(object sender, EventArgs e)
        {
            HospitalARMSClientModule.EntryLIS = ((CheckBox)sender).Checked;
        }
        /// <summary>
        /// Despite its name, this is attached to the Click event of both template checkboxes, not
        /// to CheckedChanged.
        /// </summary>
        private void UseDefaultExaminationTemplateCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            HospitalARMSClientModule.UseDefaultExaminationTemplate = ((CheckBox)sender).Checked;
        }

        /// <summary>
        /// Runs on every text change, so each keystroke overwrites ViewDays with the current value
        /// cast to int.
        /// </summary>
        private void DaysBox_TextChanged(object sender, EventArgs e)
        {
            HospitalARMSClientModule.ViewDays = (int)((NumberTextBox)sender).Value;
        }

        /// <summary>
        /// Frees the designer container, if one exists, before the base form releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}		
		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
            this.button1 = new System.Windows.Forms.Button();
            this.vcPageControl1 = new PriteTra.UI.VCPageControl();
            this.PDOConfigurePage = new PriteTra.UI.VCPage();
            this.EntryLisInPdoCheckBox = new System.Windows.Forms.CheckBox();
            this.UseDefaultExaminationTemplatePDOСheckBox = new System.Windows.Forms.CheckBox();
            this.OpencheckBox = new System.Windows.Forms.CheckBox();
            this.ReacheckBox = new System.Windows.Forms.CheckBox();
            this.BlancPage = new PriteTra.UI.VCPage();
            this.DoctorPage = new PriteTra.UI.VCPage();
            this.UseDefaultExaminationTemplateCheckBox = new System.Windows.Forms.CheckBox();
            this.EntryAppointmentcheckBox = new System.Windows.Forms.CheckBox();
            this.NurseConfigurationPage = new PriteTra.UI.VCPage();
            this.PerevodcheckBox = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.DaysBox = new PriteTra.UI.NumberTextBox();
            this.vcPageControl1.SuspendLayout();
            this.PDOConfigurePage.SuspendLayout();
            this.DoctorPage.SuspendLayout();
            this.NurseConfigurationPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(470, 251);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 9;
            this.button1.Text = "Ok";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // vcPageControl1
            // 
            this.vcPageControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vcPageControl1.Controls.Add(this.PDOConfigurePage);
            this.vcPageControl1.Controls.Add(this.BlancPage);
            this.vcPageControl1.Controls.Add(this.DoctorPage);
            this.vcPageControl1.Controls.Add(this.NurseConfigurationPage);
            this.vcPageControl1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vcPageControl1.Location = new System.Drawing.Point(4, 3);
            this.vcPageControl1.Name = "vcPageControl1";
            this.vcPageControl1.Pages.AddRange(new PriteTra.UI.VCPage[] {
            this.PDOConfigurePage,
            this.NurseConfigurationPage,
            this.DoctorPage,
            this.BlancPage});
            this.vcPageControl1.Size = new System.Drawing.Size(540, 241);
            this.vcPageControl1.TabIndex = 10;
            this.vcPageControl1.VCPage = this.PDOConfigurePage;
            // 
            // PDOConfigurePage
            // 
            this.PDOConfigurePage.Controls.Add(this.label2);
            this.PDOConfigurePage.Controls.Add(this.DaysBox);
            this.PDOConfigurePage.Controls.Add(this.EntryLisInPdoCheckBox);
            this.PDOConfigurePage.Controls.Add(this.UseDefaultExaminationTemplatePDOСheckBox);
            this.PDOConfigurePage.Controls.Add(this.OpencheckBox);
            this.PDOConfigurePage.Controls.Add(this.ReacheckBox);
            this.PDOConfigurePage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PDOConfigurePage.Location = new System.Drawing.Point(0, 0);
            this.PDOConfigurePage.Name = "PDOConfigurePage";
            this.PDOConfigurePage.Size = new System.Drawing.Size(540, 241);
            this.PDOConfigurePage.TabIndex = 0;
            // 
            // EntryLisInPdoCheckBox
            // 
            this.EntryLisInPdoCheckBox.AutoSize = true;
            this.EntryLisInPdoCheckBox.Location = new System.Drawing.Point(4, 73);
            this.EntryLisInPdoCheckBox.Name = "EntryLisInPdoCheckBox";
            this.EntryLisInPdoCheckBox.Size = new System.Drawing.Size(141, 17);
            this.EntryLisInPdoCheckBox.TabIndex = 3;
            this.EntryLisInPdoCheckBox.Text = "Взаимодействие с ЛИС";
            this.EntryLisInPdoCheckBox.UseVisualStyleBackColor = true;
            this.EntryLisInPdoCheckBox.Click += new System.EventHandler(this.EntryAppointmentcheckBox_Click);
            // 
            // UseDefaultExaminationTemplatePDOСheckBox
            // 
            this.UseDefaultExaminationTemplatePDOСheckBox.AutoSize = true;
            this.UseDefaultExaminationTemplatePDOСheckBox.Location = new System.Drawing.Point(4, 50);
            this.UseDefaultExaminationTemplatePDOСheckBox.Name = "UseDefaultExaminationTemplatePDOСheckBox";
            this.UseDefaultExaminationTemplatePDOСheckBox.Size = new System.Drawing.Size(269, 17);
            this.UseDefaultExaminationTemplatePDOСheckBox.TabIndex = 2;
            this.UseDefaultExaminationTemplatePDOСheckBox.Text = "Использование шаблона осмотра по умолчанию";
            this.UseDefaultExaminationTemplatePDOСheckBox.UseVisualStyleBackColor = true;
            this.UseDefaultExaminationTemplatePDOСheckBox.Click += new System.EventHandler(this.UseDefaultExaminationTemplateCheckBox_CheckedChanged);
            // 
            // OpencheckBox
            // 
            this.OpencheckBox.AutoSize = true;
            this.OpencheckBox.Location = new System.Drawing.Point(4, 27);
            this.OpencheckBox.Name = "OpencheckBox";
            this.OpencheckBox.Size = new System.Drawing.Size(427, 17);
            this.OpencheckBox.TabIndex = 1;
            this.OpencheckBox.Text = "Автоматически открывать карту госпитализации при создании нового случая";
            this.OpencheckBox.UseVisualStyleBackColor = true;
            this.OpencheckBox.Click += new System.EventHandler(this.OpencheckBox_Click);
            // 
            // ReacheckBox
            // 
            this.ReacheckBox.AutoSize = true;
            this.ReacheckBox.Location = new System.Drawing.Point(4, 4);
            this.ReacheckBox.Name = "ReacheckBox";
            this.ReacheckBox.Size = new System.Drawing.Size(544, 17);
            this.ReacheckBox.TabIndex = 0;
            this.ReacheckBox.Text = "Автоматически создавать карту поступления в отделение с последующим переводом в р" +
                "еанимацию";
            this.ReacheckBox.UseVisualStyleBackColor = true;
            this.ReacheckBox.Click += new System.EventHandler(this.ReacheckBox_Click);
            // 
            // BlancPage
            // 
            this.BlancPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BlancPage.Location = new System.Drawing.Point(0, 0);
            this.BlancPage.Name = "BlancPage";
            this.BlancPage.Size = new System.Drawing.Size(540, 241);
            this.BlancPage.TabIndex = 3;
            // 
            // DoctorPage
            // 
            this.DoctorPage.Controls.Add(this.UseDefaultExaminationTemplateCheckBox);
            this.DoctorPage.Controls.Add(this.EntryAppointmentcheckBox);
            this.DoctorPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DoctorPage.Location = new System.Drawing.Point(0, 0);
            this.DoctorPage.Name = "DoctorPage";
            this.DoctorPage.Size = new System.Drawing.Size(540, 241);
            this.DoctorPage.TabIndex = 2;
            // 
            // UseDefaultExaminationTemplateCheckBox
            // 
            this.UseDefaultExaminationTemplateCheckBox.AutoSize = true;
            this.UseDefaultExaminationTemplateCheckBox.Location = new System.Drawing.Point(3, 29);
            this.UseDefaultExaminationTemplateCheckBox.Name = "UseDefaultExaminationTemplateCheckBox";
            this.UseDefaultExaminationTemplateCheckBox.Size = new System.Drawing.Size(269, 17);
            this.UseDefaultExaminationTemplateCheckBox.TabIndex = 1;
            this.UseDefaultExaminationTemplateCheckBox.Text = "Использование шаблона осмотра по умолчанию";
            this.UseDefaultExaminationTemplateCheckBox.UseVisualStyleBackColor = true;
            this.UseDefaultExaminationTemplateCheckBox.Click += new System.EventHandler(this.UseDefaultExaminationTemplateCheckBox_CheckedChanged);
            // 
            // EntryAppointmentcheckBox
            // 
            this.EntryAppointmentcheckBox.AutoSize = true;
            this.EntryAppointmentcheckBox.Location = new System.Drawing.Point(4, 4);
            this.EntryAppointmentcheckBox.Name = "EntryAppointmentcheckBox";
            this.EntryAppointmentcheckBox.Size = new System.Drawing.Size(141, 17);
            this.EntryAppointmentcheckBox.TabIndex = 0;
            this.EntryAppointmentcheckBox.Text = "Взаимодействие с ЛИС";
            this.EntryAppointmentcheckBox.UseVisualStyleBackColor = true;
            this.EntryAppointmentcheckBox.Click += new System.EventHandler(this.EntryAppointmentcheckBox_Click);
            // 
            // NurseConfigurationPage
            // 
            this.NurseConfigurationPage.Controls.Add(this.PerevodcheckBox);
            this.NurseConfigurationPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NurseConfigurationPage.Location = new System.Drawing.Point(0, 0);
            this.NurseConfigurationPage.Name = "NurseConfigurationPage";
            this.NurseConfigurationPage.Size = new System.Drawing.Size(540, 241);
            this.NurseConfigurationPage.TabIndex = 1;
            // 
            // PerevodcheckBox
            // 
            this.PerevodcheckBox.AutoSize = true;
            this.PerevodcheckBox.Location = new System.Drawing.Point(4, 4);
            this.PerevodcheckBox.Name = "PerevodcheckBox";
            this.PerevodcheckBox.Size = new System.Drawing.Size(434, 17);
            this.PerevodcheckBox.TabIndex = 0;
            this.PerevodcheckBox.Text = "автоматически создавать карту приема в следующее отделение при переводе";
            this.PerevodcheckBox.UseVisualStyleBackColor = true;
            this.PerevodcheckBox.Click += new System.EventHandler(this.PerevodcheckBox_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(1, 247);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(343, 35);
            this.label1.TabIndex = 11;
            this.label1.Text = "Важно!!! Настройки автоматических сценариев действительны\r\n в течение одного сеанс" +
                "а работы в АРМ.\r\n\r\n\r\n";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label2.Location = new System.Drawing.Point(25, 97);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(259, 13);
            this.label2.TabIndex = 15;
            this.label2.Text = "дней. Показывать необработанных направлений";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DaysBox
            // 
            this.DaysBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DaysBox.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.DaysBox.InputType = PriteTra.UI.NumberEditType.NaturalNumber;
            this.DaysBox.Location = new System.Drawing.Point(0, 96);
            this.DaysBox.MaxLength = 30;
            this.DaysBox.Name = "DaysBox";
            this.DaysBox.Size = new System.Drawing.Size(21, 14);
            this.DaysBox.TabIndex = 14;
            this.DaysBox.Text = "0";
            this.DaysBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.DaysBox.Visible = false;
            this.DaysBox.TextChanged += new System.EventHandler(this.DaysBox_TextChanged);
            // 
            // WorkSpaceConfigureForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.vcPageControl1);
            this.Controls.Add(this.button1);
            this.MinimumSize = new System.Drawing.Size(548, 277);
            this.Name = "WorkSpaceConfigureForm";
            this.Size = new System.Drawing.Size(548, 277);
            this.vcPageControl1.ResumeLayout(false);
            this.PDOConfigurePage.ResumeLayout(false);
            this.PDOConfigurePage.PerformLayout();
            this.DoctorPage.ResumeLayout(false);
            this.DoctorPage.PerformLayout();
            this.NurseConfigurationPage.ResumeLayout(false);
            this.NurseConfigurationPage.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion
    }	
}
