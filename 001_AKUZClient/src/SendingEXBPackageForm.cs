/*
 * A form that shows one SENDING_EXB_PACKAGE record: its send status, file name, dates, error
 * details, last modifier and its list of items, all in read-only controls. CustomInitControls
 * binds each control to an attribute path and connects it to the form. GetRequiredAttributes adds
 * two related paths that RefreshData and the item-open handler later read. The resend handler
 * resets the status, records the current user and time, saves, and then refreshes the form.
 */
using System;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Processes.UI;
using VCLib.Extensions.BaseObject;
using static PriteTra.Common.BaseObjectExtensions;

namespace AKUZ.Client
{
    public class SendingEXBPackageForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;

        private PriteTra.UI.VCLibDateBox CreateDateVCLibDateBox;
        private PriteTra.UI.DbcComboBoxTbl SendStatusDbcComboBoxTbl;
        private PriteTra.UI.DbcTextBox ErrorStrDbcTextBox;
        private PriteTra.UI.VCLibDateBox ModifyDateVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox ModifyUserVCLibLinkBox; 

        private System.Windows.Forms.Label CreateDateLabel;
        private System.Windows.Forms.Label SendStatusLabel;
        private System.Windows.Forms.Label ModifyDateLabel;
        private System.Windows.Forms.Label ModifyUserLabel;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.LinkLabel PatientLabel;
        private System.Windows.Forms.GroupBox ErrorGroupBox;
        private PriteTra.UI.DbcTextBox ErrorFileNameDbcTextBox;
        private PriteTra.UI.VCLibDateBox ErrorDateVcLibDateBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button ReSendButton;
        private System.Windows.Forms.GroupBox ModifyGroupBox;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.DbcTextBox FileNameDbcTextBox;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.DbcListView2 ItemsListView;
        private System.Windows.Forms.GroupBox ItemsGroupBox;

        /// <summary>
        /// Casts DataObjectAtPath directly, so a bound object of another type throws. When nothing
        /// is bound the result is null, which RefreshData checks before using it.
        /// </summary>
        private SENDING_EXB_PACKAGE SendingEXBPackage { get { return (SENDING_EXB_PACKAGE)DataObjectAtPath; } }

        public SendingEXBPackageForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Each control gets its attribute path before Connect is called. The list view is the
            // one exception in form: it takes a Path built from the item collection attribute.
            this.SendStatusDbcComboBoxTbl.SetDataPath(SENDING_EXB_PACKAGE.sichSendStatus);

            this.Connect(this.SendStatusDbcComboBoxTbl);

            this.FileNameDbcTextBox.SetDataPath(SENDING_EXB_PACKAGE.siaFileName);

            this.Connect(this.FileNameDbcTextBox);

            this.CreateDateVCLibDateBox.SetDataPath(SENDING_EXB_PACKAGE.siaCreateDate);

            this.Connect(this.CreateDateVCLibDateBox);

            this.ErrorStrDbcTextBox.SetDataPath(SENDING_EXB_PACKAGE.siaErrorStr);

            this.Connect(this.ErrorStrDbcTextBox);

            this.ErrorFileNameDbcTextBox.SetDataPath(SENDING_EXB_PACKAGE.siaErrorFileName);

            this.Connect(this.ErrorFileNameDbcTextBox);

            this.ErrorDateVcLibDateBox.SetDataPath(SENDING_EXB_PACKAGE.siaErrorFileDate);

            this.Connect(this.ErrorDateVcLibDateBox);

            this.ModifyUserVCLibLinkBox.SetDataPath(SENDING_EXB_PACKAGE.sipModifyUser);

            this.Connect(this.ModifyUserVCLibLinkBox);

            this.ModifyDateVCLibDateBox.SetDataPath(SENDING_EXB_PACKAGE.siaModifyDate);

            this.Connect(this.ModifyDateVCLibDateBox);

            this.ItemsListView.SetDataPath(new PriteTra.Expression.Path(SENDING_EXB_PACKAGE.sicSendingExbItems));

            this.Connect(this.ItemsListView);
        }
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            var attributes = base.GetRequiredAttributes(context);

            // Walks from sipLpuMain to its display name. RefreshData reads this exact path into
            // PatientLabel.
            attributes.Add(new PriteTra.Expression.Path(SENDING_EXB_PACKAGE.sipLpuMain, PriteTra.Expression.Step.SSDisplayName)); 
            // Walks item, then ExaminationBase, then AmbulanceCard for every item.
            // ItemsListView_OnOpen reads this link for the selected item.
            attributes.Add(new PriteTra.Expression.Path(SENDING_EXB_PACKAGE.sicSendingExbItems, SENDING_EXB_ITEM.sipExaminationBase, EVENT_BASE.sipAmbulanceCard));
            return attributes;
        }
        public override void RefreshData()
        {
            if (SendingEXBPackage != null)
            {
                this.PatientLabel.Text = SendingEXBPackage.GetAttributeAsString(new PriteTra.Expression.Path(SENDING_EXB_PACKAGE.sipLpuMain, PriteTra.Expression.Step.SSDisplayName)); 
                // The button is disabled on each refresh that has a bound package, and the
                // designer also creates it disabled.
                this.ReSendButton.Enabled = false;
            }
            // The base refresh runs after the label is set, and it also runs when no package is
            // bound.
            base.RefreshData();
        }

        private void ReSendButton_Click(object sender, EventArgs e)
        {
            // Nothing changes unless the user answers Yes.
            if (MessageBox.Show("Вы действительно хотите отправить повторно?", "Повторная отправка", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Sets status to 0 and stamps a clone of the current user with the time from
                // LocalConfiguration. Save then persists the change, and DoRefresh reloads the
                // controls with the new values.
                SendingEXBPackage.SendStatus.Value = 0;
                SendingEXBPackage.ModifyUser = (USERS)LocalConfiguration.CurrentUser.Clone();
                SendingEXBPackage.ModifyDate.Value = LocalConfiguration.GetDateTime();

                Save();

                DoRefresh();
            }
        }

        private void ItemsListView_OnOpen(object sender, PriteTra.UI.DbcListViewEventArgs e)
        {   
            // When the selected object is not a SENDING_EXB_ITEM, or nothing is selected, the
            // handler does nothing.
            var sendingExbItem = ItemsListView.SelectedObject as SENDING_EXB_ITEM;

            if (sendingExbItem != null)
            {
                // This is a hard cast, so an ExaminationBase that is not an EVENT_BASE throws
                // here.
                var ambulanceCardLink = ((EVENT_BASE)sendingExbItem.ExaminationBase).AmbulanceCard;

                // The form is refreshed only when OpenFormProcess.Run returns a non-null result.
                if (OpenFormProcess.Run(ambulanceCardLink.GetTheSame(), true, "registry") != null)
                    DoRefresh();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal. Finalizer calls leave
            // them alone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CreateDateLabel = new System.Windows.Forms.Label();
            this.SendStatusLabel = new System.Windows.Forms.Label();
            this.ModifyDateLabel = new System.Windows.Forms.Label();
            this.ModifyUserLabel = new System.Windows.Forms.Label();
            this.CreateDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.SendStatusDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.ErrorStrDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ModifyDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ModifyUserVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label5 = new System.Windows.Forms.Label();
            this.PatientLabel = new System.Windows.Forms.LinkLabel();
            this.ErrorGroupBox = new System.Windows.Forms.GroupBox();
            this.ErrorFileNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ErrorDateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ReSendButton = new System.Windows.Forms.Button();
            this.ModifyGroupBox = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.FileNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ItemsListView = new PriteTra.UI.DbcListView2();
            this.ItemsGroupBox = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.ErrorGroupBox.SuspendLayout();
            this.ModifyGroupBox.SuspendLayout();
            this.ItemsGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // CreateDateLabel
            // 
            this.CreateDateLabel.AutoSize = true;
            this.CreateDateLabel.Location = new System.Drawing.Point(277, 63);
            this.CreateDateLabel.Name = "CreateDateLabel";
            this.CreateDateLabel.Size = new System.Drawing.Size(84, 13);
            this.CreateDateLabel.TabIndex = 7;
            this.CreateDateLabel.Text = "Дата создания";
            // 
            // SendStatusLabel
            // 
            this.SendStatusLabel.AutoSize = true;
            this.SendStatusLabel.Location = new System.Drawing.Point(15, 64);
            this.SendStatusLabel.Name = "SendStatusLabel";
            this.SendStatusLabel.Size = new System.Drawing.Size(91, 13);
            this.SendStatusLabel.TabIndex = 5;
            this.SendStatusLabel.Text = "Статус отправки";
            // 
            // ModifyDateLabel
            // 
            this.ModifyDateLabel.AutoSize = true;
            this.ModifyDateLabel.Location = new System.Drawing.Point(6, 50);
            this.ModifyDateLabel.Name = "ModifyDateLabel";
            this.ModifyDateLabel.Size = new System.Drawing.Size(33, 13);
            this.ModifyDateLabel.TabIndex = 3;
            this.ModifyDateLabel.Text = "Дата";
            // 
            // ModifyUserLabel
            // 
            this.ModifyUserLabel.AutoSize = true;
            this.ModifyUserLabel.Location = new System.Drawing.Point(6, 23);
            this.ModifyUserLabel.Name = "ModifyUserLabel";
            this.ModifyUserLabel.Size = new System.Drawing.Size(80, 13);
            this.ModifyUserLabel.TabIndex = 1;
            this.ModifyUserLabel.Text = "Пользователь";
            // 
            // CreateDateVCLibDateBox
            // 
            this.CreateDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CreateDateVCLibDateBox.DateTimeFormat = "dd.MM.yyyy HH:mm";
            this.CreateDateVCLibDateBox.ForceReadOnly = true;
            this.CreateDateVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
            this.CreateDateVCLibDateBox.Location = new System.Drawing.Point(367, 59);
            this.CreateDateVCLibDateBox.Name = "CreateDateVCLibDateBox";
            this.CreateDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.CreateDateVCLibDateBox.TabIndex = 2;
            // 
            // SendStatusDbcComboBoxTbl
            // 
            this.SendStatusDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.SendStatusDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SendStatusDbcComboBoxTbl.ForceReadOnly = true;
            this.SendStatusDbcComboBoxTbl.FormattingEnabled = true;
            this.SendStatusDbcComboBoxTbl.Location = new System.Drawing.Point(146, 59);
            this.SendStatusDbcComboBoxTbl.Name = "SendStatusDbcComboBoxTbl";
            this.SendStatusDbcComboBoxTbl.Size = new System.Drawing.Size(125, 21);
            this.SendStatusDbcComboBoxTbl.TabIndex = 1;
            // 
            // ErrorStrDbcTextBox
            // 
            this.ErrorStrDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ErrorStrDbcTextBox.ForceReadOnly = true;
            this.ErrorStrDbcTextBox.Location = new System.Drawing.Point(6, 21);
            this.ErrorStrDbcTextBox.Multiline = true;
            this.ErrorStrDbcTextBox.Name = "ErrorStrDbcTextBox";
            this.ErrorStrDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.ErrorStrDbcTextBox.Size = new System.Drawing.Size(466, 57);
            this.ErrorStrDbcTextBox.TabIndex = 0;
            // 
            // ModifyDateVCLibDateBox
            // 
            this.ModifyDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ModifyDateVCLibDateBox.DateTimeFormat = "dd.MM.yyyy HH:mm";
            this.ModifyDateVCLibDateBox.ForceReadOnly = true;
            this.ModifyDateVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
            this.ModifyDateVCLibDateBox.Location = new System.Drawing.Point(147, 50);
            this.ModifyDateVCLibDateBox.Name = "ModifyDateVCLibDateBox";
            this.ModifyDateVCLibDateBox.Size = new System.Drawing.Size(141, 20);
            this.ModifyDateVCLibDateBox.TabIndex = 1;
            // 
            // ModifyUserVCLibLinkBox
            // 
            this.ModifyUserVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ModifyUserVCLibLinkBox.EnteredText = "";
            this.ModifyUserVCLibLinkBox.ForceReadOnly = true;
            this.ModifyUserVCLibLinkBox.Location = new System.Drawing.Point(147, 23);
            this.ModifyUserVCLibLinkBox.Name = "ModifyUserVCLibLinkBox";
            this.ModifyUserVCLibLinkBox.Size = new System.Drawing.Size(325, 20);
            this.ModifyUserVCLibLinkBox.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 12);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(24, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "МО";
            // 
            // PatientLabel
            // 
            this.PatientLabel.AutoSize = true;
            this.PatientLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PatientLabel.Location = new System.Drawing.Point(96, 12);
            this.PatientLabel.Name = "PatientLabel";
            this.PatientLabel.Size = new System.Drawing.Size(82, 16);
            this.PatientLabel.TabIndex = 0;
            this.PatientLabel.TabStop = true;
            this.PatientLabel.Text = "dbcLabel1";
            // 
            // ErrorGroupBox
            // 
            this.ErrorGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ErrorGroupBox.Controls.Add(this.ErrorFileNameDbcTextBox);
            this.ErrorGroupBox.Controls.Add(this.ErrorDateVcLibDateBox);
            this.ErrorGroupBox.Controls.Add(this.label3);
            this.ErrorGroupBox.Controls.Add(this.ErrorStrDbcTextBox);
            this.ErrorGroupBox.Controls.Add(this.label4);
            this.ErrorGroupBox.Location = new System.Drawing.Point(15, 112);
            this.ErrorGroupBox.Name = "ErrorGroupBox";
            this.ErrorGroupBox.Size = new System.Drawing.Size(478, 138);
            this.ErrorGroupBox.TabIndex = 4;
            this.ErrorGroupBox.TabStop = false;
            this.ErrorGroupBox.Text = "Ошибка";
            // 
            // ErrorFileNameDbcTextBox
            // 
            this.ErrorFileNameDbcTextBox.ForceReadOnly = true;
            this.ErrorFileNameDbcTextBox.Location = new System.Drawing.Point(147, 84);
            this.ErrorFileNameDbcTextBox.Name = "ErrorFileNameDbcTextBox";
            this.ErrorFileNameDbcTextBox.ReadOnly = true;
            this.ErrorFileNameDbcTextBox.Size = new System.Drawing.Size(325, 20);
            this.ErrorFileNameDbcTextBox.TabIndex = 1;
            // 
            // ErrorDateVcLibDateBox
            // 
            this.ErrorDateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ErrorDateVcLibDateBox.DateTimeFormat = "dd.MM.yyyy HH:mm";
            this.ErrorDateVcLibDateBox.ForceReadOnly = true;
            this.ErrorDateVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
            this.ErrorDateVcLibDateBox.Location = new System.Drawing.Point(147, 112);
            this.ErrorDateVcLibDateBox.Name = "ErrorDateVcLibDateBox";
            this.ErrorDateVcLibDateBox.Size = new System.Drawing.Size(141, 20);
            this.ErrorDateVcLibDateBox.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 114);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(102, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Дата исправления";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 87);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(36, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Файл";
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(15, 34);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(348, 10);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            // 
            // ReSendButton
            // 
            this.ReSendButton.Enabled = false;
            this.ReSendButton.Location = new System.Drawing.Point(337, 50);
            this.ReSendButton.Name = "ReSendButton";
            this.ReSendButton.Size = new System.Drawing.Size(135, 22);
            this.ReSendButton.TabIndex = 2;
            this.ReSendButton.Text = "Повторная отправка";
            this.ReSendButton.UseVisualStyleBackColor = true;
            this.ReSendButton.Click += new System.EventHandler(this.ReSendButton_Click);
            // 
            // ModifyGroupBox
            // 
            this.ModifyGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ModifyGroupBox.Controls.Add(this.ModifyDateVCLibDateBox);
            this.ModifyGroupBox.Controls.Add(this.ReSendButton);
            this.ModifyGroupBox.Controls.Add(this.ModifyUserLabel);
            this.ModifyGroupBox.Controls.Add(this.ModifyDateLabel);
            this.ModifyGroupBox.Controls.Add(this.ModifyUserVCLibLinkBox);
            this.ModifyGroupBox.Location = new System.Drawing.Point(15, 256);
            this.ModifyGroupBox.Name = "ModifyGroupBox";
            this.ModifyGroupBox.Size = new System.Drawing.Size(478, 80);
            this.ModifyGroupBox.TabIndex = 5;
            this.ModifyGroupBox.TabStop = false;
            this.ModifyGroupBox.Text = "Исправление";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 91);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Файл";
            // 
            // FileNameDbcTextBox
            // 
            this.FileNameDbcTextBox.ForceReadOnly = true;
            this.FileNameDbcTextBox.Location = new System.Drawing.Point(146, 86);
            this.FileNameDbcTextBox.Name = "FileNameDbcTextBox";
            this.FileNameDbcTextBox.ReadOnly = true;
            this.FileNameDbcTextBox.Size = new System.Drawing.Size(341, 20);
            this.FileNameDbcTextBox.TabIndex = 3;
            // 
            // ItemsListView
            // 
            this.ItemsListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ItemsListView.CanAddObjects = false;
            this.ItemsListView.CanDeleteObjects = false;
            this.ItemsListView.CanOpenObjects = true;
            this.ItemsListView.ForceReadOnly = false;
            this.ItemsListView.FullRowSelect = true;
            this.ItemsListView.GridLines = true;
            this.ItemsListView.HideSelection = false;
            this.ItemsListView.Location = new System.Drawing.Point(6, 19);
            this.ItemsListView.Name = "ItemsListView";
            this.ItemsListView.OwnerDraw = true;
            this.ItemsListView.SelectedObject = null;
            this.ItemsListView.ShowItemToolTips = true;
            this.ItemsListView.Size = new System.Drawing.Size(466, 278);
            this.ItemsListView.StyleType = null;
            this.ItemsListView.TabIndex = 0;
            this.ItemsListView.UseCompatibleStateImageBehavior = false;
            this.ItemsListView.View = System.Windows.Forms.View.Details;
            this.ItemsListView.OnOpen += new PriteTra.UI.DbcListViewEventHandler(this.ItemsListView_OnOpen);
            // 
            // ItemsGroupBox
            // 
            this.ItemsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ItemsGroupBox.Controls.Add(this.ItemsListView);
            this.ItemsGroupBox.Location = new System.Drawing.Point(15, 342);
            this.ItemsGroupBox.Name = "ItemsGroupBox";
            this.ItemsGroupBox.Size = new System.Drawing.Size(478, 303);
            this.ItemsGroupBox.TabIndex = 6;
            this.ItemsGroupBox.TabStop = false;
            this.ItemsGroupBox.Text = "Элементы пакета";
            // 
            // SendingEXBPackageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ItemsGroupBox);
            this.Controls.Add(this.FileNameDbcTextBox);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.ModifyGroupBox);
            this.Controls.Add(this.ErrorGroupBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.PatientLabel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.CreateDateLabel);
            this.Controls.Add(this.CreateDateVCLibDateBox);
            this.Controls.Add(this.SendStatusLabel);
            this.Controls.Add(this.SendStatusDbcComboBoxTbl);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(501, 666);
            this.Name = "SendingEXBPackageForm";
            this.Size = new System.Drawing.Size(501, 666);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ErrorGroupBox.ResumeLayout(false);
            this.ErrorGroupBox.PerformLayout();
            this.ModifyGroupBox.ResumeLayout(false);
            this.ModifyGroupBox.PerformLayout();
            this.ItemsGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
