/*
 * Lays out a form with a patient panel and a query-results panel. The patient panel has read-only
 * name, birth date, ENP and document fields, with a small clickable edit icon beside each one.
 * Four of those icons, plus the one beside the birth date, share EditField_MouseClick, and the
 * document icon has its own handler. The two identification buttons and the refresh link are wired
 * to handlers in the other partial.
 */
using PriteTra.UI;

namespace AKUZ.Client
{
    partial class FindAmbulanceCardIdentificationForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the container is disposed here; the two timers and the tooltip were created
            // with it, so disposing it releases them too.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PatientGroupBox = new System.Windows.Forms.GroupBox();
            this.Fatherpanel = new System.Windows.Forms.Panel();
            this.Imiapanel = new System.Windows.Forms.Panel();
            this.BirthDaypanel = new System.Windows.Forms.Panel();
            this.UnitedPolicypanel = new System.Windows.Forms.Panel();
            this.Familiapanel = new System.Windows.Forms.Panel();
            this.IdentityByDocument = new System.Windows.Forms.Button();
            this.IdentityByPolicy = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.BirthDayDateBox = new PriteTra.UI.VCLibDateBox();
            this.PatientDocpanel = new System.Windows.Forms.Panel();
            this.FIOTextBox = new DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.DocTextBox = new DbcTextBox();
            this.ENPTextBox = new DbcTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.PatientIdentityDbcListView2 = new DbcListView2();
            this.RefreshlinkLabel = new System.Windows.Forms.LinkLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.PatientGroupBox.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PatientGroupBox
            // 
            this.PatientGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.PatientGroupBox.BackColor = System.Drawing.Color.Transparent;
            this.PatientGroupBox.Controls.Add(this.Fatherpanel);
            this.PatientGroupBox.Controls.Add(this.Imiapanel);
            this.PatientGroupBox.Controls.Add(this.BirthDaypanel);
            this.PatientGroupBox.Controls.Add(this.UnitedPolicypanel);
            this.PatientGroupBox.Controls.Add(this.Familiapanel);
            this.PatientGroupBox.Controls.Add(this.IdentityByDocument);
            this.PatientGroupBox.Controls.Add(this.IdentityByPolicy);
            this.PatientGroupBox.Controls.Add(this.label4);
            this.PatientGroupBox.Controls.Add(this.BirthDayDateBox);
            this.PatientGroupBox.Controls.Add(this.PatientDocpanel);
            this.PatientGroupBox.Controls.Add(this.FIOTextBox);
            this.PatientGroupBox.Controls.Add(this.label1);
            this.PatientGroupBox.Controls.Add(this.label3);
            this.PatientGroupBox.Controls.Add(this.DocTextBox);
            this.PatientGroupBox.Controls.Add(this.ENPTextBox);
            this.PatientGroupBox.Controls.Add(this.label8);
            this.PatientGroupBox.Location = new System.Drawing.Point(12, 10);
            this.PatientGroupBox.Name = "PatientGroupBox";
            this.PatientGroupBox.Size = new System.Drawing.Size(667, 138);
            this.PatientGroupBox.TabIndex = 0;
            this.PatientGroupBox.TabStop = false;
            this.PatientGroupBox.Text = "Пациент";
            // 
            // Fatherpanel
            // 
            this.Fatherpanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Fatherpanel.BackColor = System.Drawing.SystemColors.Control;
            this.Fatherpanel.BackgroundImage = global::AKUZ.Client.Properties.Resources.CustomActionsEditor_5850;
            this.Fatherpanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Fatherpanel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Fatherpanel.Location = new System.Drawing.Point(494, 20);
            this.Fatherpanel.Name = "Fatherpanel";
            this.Fatherpanel.Size = new System.Drawing.Size(21, 21);
            this.Fatherpanel.TabIndex = 4;
            this.toolTip1.SetToolTip(this.Fatherpanel, "Редактировать отчество");
            this.Fatherpanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.EditField_MouseClick);
            // 
            // Imiapanel
            // 
            this.Imiapanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Imiapanel.BackColor = System.Drawing.SystemColors.Control;
            this.Imiapanel.BackgroundImage = global::AKUZ.Client.Properties.Resources.CustomActionsEditor_5850;
            this.Imiapanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Imiapanel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Imiapanel.Location = new System.Drawing.Point(467, 20);
            this.Imiapanel.Name = "Imiapanel";
            this.Imiapanel.Size = new System.Drawing.Size(21, 21);
            this.Imiapanel.TabIndex = 3;
            this.toolTip1.SetToolTip(this.Imiapanel, "Редактировать имя");
            this.Imiapanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.EditField_MouseClick);
            // 
            // BirthDaypanel
            // 
            this.BirthDaypanel.BackColor = System.Drawing.SystemColors.Control;
            this.BirthDaypanel.BackgroundImage = global::AKUZ.Client.Properties.Resources.CustomActionsEditor_5850;
            this.BirthDaypanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.BirthDaypanel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BirthDaypanel.Location = new System.Drawing.Point(215, 46);
            this.BirthDaypanel.Name = "BirthDaypanel";
            this.BirthDaypanel.Size = new System.Drawing.Size(21, 21);
            this.BirthDaypanel.TabIndex = 7;
            this.toolTip1.SetToolTip(this.BirthDaypanel, "Редактировать дату рождения");
            this.BirthDaypanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.EditField_MouseClick);
            // 
            // UnitedPolicypanel
            // 
            this.UnitedPolicypanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.UnitedPolicypanel.BackColor = System.Drawing.SystemColors.Control;
            this.UnitedPolicypanel.BackgroundImage = global::AKUZ.Client.Properties.Resources.CustomActionsEditor_5850;
            this.UnitedPolicypanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.UnitedPolicypanel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.UnitedPolicypanel.Location = new System.Drawing.Point(440, 74);
            this.UnitedPolicypanel.Name = "UnitedPolicypanel";
            this.UnitedPolicypanel.Size = new System.Drawing.Size(21, 21);
            this.UnitedPolicypanel.TabIndex = 10;
            this.toolTip1.SetToolTip(this.UnitedPolicypanel, "Редактировать ЕНП");
            this.UnitedPolicypanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.EditField_MouseClick);
            // 
            // Familiapanel
            // 
            this.Familiapanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Familiapanel.BackColor = System.Drawing.SystemColors.Control;
            this.Familiapanel.BackgroundImage = global::AKUZ.Client.Properties.Resources.CustomActionsEditor_5850;
            this.Familiapanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Familiapanel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Familiapanel.Location = new System.Drawing.Point(440, 20);
            this.Familiapanel.Name = "Familiapanel";
            this.Familiapanel.Size = new System.Drawing.Size(21, 21);
            this.Familiapanel.TabIndex = 2;
            this.toolTip1.SetToolTip(this.Familiapanel, "Редактировать фамилию");
            this.Familiapanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.EditField_MouseClick);
            // 
            // IdentityByDocument
            // 
            this.IdentityByDocument.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.IdentityByDocument.Location = new System.Drawing.Point(467, 100);
            this.IdentityByDocument.Name = "IdentityByDocument";
            this.IdentityByDocument.Size = new System.Drawing.Size(191, 23);
            this.IdentityByDocument.TabIndex = 14;
            this.IdentityByDocument.Text = "Идентификация по ДУЛ";
            this.IdentityByDocument.UseVisualStyleBackColor = true;
            this.IdentityByDocument.Click += new System.EventHandler(this.IdentityByDocument_Click);
            // 
            // IdentityByPolicy
            // 
            this.IdentityByPolicy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.IdentityByPolicy.Location = new System.Drawing.Point(467, 72);
            this.IdentityByPolicy.Name = "IdentityByPolicy";
            this.IdentityByPolicy.Size = new System.Drawing.Size(191, 23);
            this.IdentityByPolicy.TabIndex = 15;
            this.IdentityByPolicy.Text = "Идентификация по ЕНП";
            this.IdentityByPolicy.UseVisualStyleBackColor = true;
            this.IdentityByPolicy.Click += new System.EventHandler(this.IdentityByPolicy_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 54);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(86, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Дата рождения";
            // 
            // BirthDayDateBox
            // 
            this.BirthDayDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BirthDayDateBox.EditTextInShortDateFromat = true;
            this.BirthDayDateBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.BirthDayDateBox.ForceReadOnly = true;
            this.BirthDayDateBox.Location = new System.Drawing.Point(105, 47);
            this.BirthDayDateBox.Name = "BirthDayDateBox";
            this.BirthDayDateBox.Size = new System.Drawing.Size(104, 20);
            this.BirthDayDateBox.TabIndex = 6;
            // 
            // PatientDocpanel
            // 
            this.PatientDocpanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PatientDocpanel.BackColor = System.Drawing.SystemColors.Control;
            this.PatientDocpanel.BackgroundImage = global::AKUZ.Client.Properties.Resources.CustomActionsEditor_5850;
            this.PatientDocpanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.PatientDocpanel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PatientDocpanel.Location = new System.Drawing.Point(440, 102);
            this.PatientDocpanel.Name = "PatientDocpanel";
            this.PatientDocpanel.Size = new System.Drawing.Size(21, 21);
            this.PatientDocpanel.TabIndex = 13;
            this.toolTip1.SetToolTip(this.PatientDocpanel, "Редактировать документ");
            this.PatientDocpanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PatientDocpanel_MouseClick);
            // 
            // FIOTextBox
            // 
            this.FIOTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.FIOTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FIOTextBox.ForceReadOnly = true;
            this.FIOTextBox.Location = new System.Drawing.Point(105, 19);
            this.FIOTextBox.Name = "FIOTextBox";
            this.FIOTextBox.Size = new System.Drawing.Size(329, 22);
            this.FIOTextBox.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(6, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "ФИО";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 110);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 13);
            this.label3.TabIndex = 11;
            this.label3.Text = "Документ";
            // 
            // DocTextBox
            // 
            this.DocTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DocTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DocTextBox.ForceReadOnly = true;
            this.DocTextBox.Location = new System.Drawing.Point(105, 101);
            this.DocTextBox.Name = "DocTextBox";
            this.DocTextBox.Size = new System.Drawing.Size(329, 22);
            this.DocTextBox.TabIndex = 12;
            // 
            // ENPTextBox
            // 
            this.ENPTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ENPTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ENPTextBox.ForceReadOnly = true;
            this.ENPTextBox.Location = new System.Drawing.Point(105, 73);
            this.ENPTextBox.Name = "ENPTextBox";
            this.ENPTextBox.Size = new System.Drawing.Size(329, 22);
            this.ENPTextBox.TabIndex = 9;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(7, 82);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(30, 13);
            this.label8.TabIndex = 8;
            this.label8.Text = "ЕНП";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.PatientIdentityDbcListView2);
            this.groupBox1.Controls.Add(this.RefreshlinkLabel);
            this.groupBox1.Location = new System.Drawing.Point(12, 166);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(667, 195);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Результат запроса";
            // 
            // PatientIdentityDbcListView2
            // 
            this.PatientIdentityDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.PatientIdentityDbcListView2.CanAddObjects = false;
            this.PatientIdentityDbcListView2.CanOpenObjects = true;
            this.PatientIdentityDbcListView2.ForceReadOnly = false;
            this.PatientIdentityDbcListView2.FullRowSelect = true;
            this.PatientIdentityDbcListView2.GridLines = true;
            this.PatientIdentityDbcListView2.HideSelection = false;
            this.PatientIdentityDbcListView2.Location = new System.Drawing.Point(10, 19);
            this.PatientIdentityDbcListView2.Name = "PatientIdentityDbcListView2";
            this.PatientIdentityDbcListView2.OwnerDraw = true;
            this.PatientIdentityDbcListView2.SelectedObject = null;
            this.PatientIdentityDbcListView2.ShowItemToolTips = true;
            this.PatientIdentityDbcListView2.Size = new System.Drawing.Size(648, 166);
            this.PatientIdentityDbcListView2.StyleType = null;
            this.PatientIdentityDbcListView2.TabIndex = 2;
            this.PatientIdentityDbcListView2.UseCompatibleStateImageBehavior = false;
            this.PatientIdentityDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // RefreshlinkLabel
            // 
            this.RefreshlinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.RefreshlinkLabel.AutoSize = true;
            this.RefreshlinkLabel.Location = new System.Drawing.Point(602, 0);
            this.RefreshlinkLabel.Name = "RefreshlinkLabel";
            this.RefreshlinkLabel.Size = new System.Drawing.Size(56, 13);
            this.RefreshlinkLabel.TabIndex = 1;
            this.RefreshlinkLabel.TabStop = true;
            this.RefreshlinkLabel.Text = "Обновить";
            this.RefreshlinkLabel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.RefreshlinkLabel_MouseClick);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // FindAmbulanceCardIdentificationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.PatientGroupBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(686, 371);
            this.Name = "FindAmbulanceCardIdentificationForm";
            this.Size = new System.Drawing.Size(686, 371);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.PatientGroupBox.ResumeLayout(false);
            this.PatientGroupBox.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.GroupBox PatientGroupBox;
        private DbcTextBox FIOTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Label label3;
        private DbcTextBox DocTextBox;
        private DbcTextBox ENPTextBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel PatientDocpanel;
        private System.Windows.Forms.Label label4;
        private VCLibDateBox BirthDayDateBox;
        private System.Windows.Forms.Button IdentityByPolicy;
        private System.Windows.Forms.Button IdentityByDocument;
        private System.Windows.Forms.Panel Familiapanel;
        private System.Windows.Forms.Panel BirthDaypanel;
        private System.Windows.Forms.Panel UnitedPolicypanel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel Imiapanel;
        private System.Windows.Forms.Panel Fatherpanel;
        private System.Windows.Forms.LinkLabel RefreshlinkLabel;
        private DbcListView2 PatientIdentityDbcListView2;
        /// <summary>
        /// Keeps the edit-reason records made by EditField_MouseClick for the form's lifetime, so
        /// that a later edit of the same attribute reuses its earlier record.
        /// </summary>
        private System.Collections.Generic.List<Entities.PATIENT_FIELD_EDIT_REASON> changesList = new System.Collections.Generic.List<Entities.PATIENT_FIELD_EDIT_REASON>();
    }
}
