namespace AKUZ.Client
{
    partial class EvvevikDispProgramGroupForm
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
            this.NameLabel = new System.Windows.Forms.Label();
            this.V016DispTypeLabel = new System.Windows.Forms.Label();
            this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.V016DispTypeVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageAdd = new System.Windows.Forms.TabPage();
            this.filterEditorAdd = new VCLib.Client.dbcFilterEditor();
            this.tabPageDel = new System.Windows.Forms.TabPage();
            this.filterEditorDel = new VCLib.Client.dbcFilterEditor();
            this.tabPageUpdate = new System.Windows.Forms.TabPage();
            this.filterEditorUpdate = new VCLib.Client.dbcFilterEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.EntitiVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPageAdd.SuspendLayout();
            this.tabPageDel.SuspendLayout();
            this.tabPageUpdate.SuspendLayout();
            this.SuspendLayout();
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(5, 10);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(148, 13);
            this.NameLabel.TabIndex = 0;
            this.NameLabel.Text = "Наименование программы:";
            // 
            // V016DispTypeLabel
            // 
            this.V016DispTypeLabel.AutoSize = true;
            this.V016DispTypeLabel.Location = new System.Drawing.Point(5, 35);
            this.V016DispTypeLabel.Name = "V016DispTypeLabel";
            this.V016DispTypeLabel.Size = new System.Drawing.Size(215, 13);
            this.V016DispTypeLabel.TabIndex = 2;
            this.V016DispTypeLabel.Text = "Классификатор типов диспансеризации:";
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.Location = new System.Drawing.Point(254, 8);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Size = new System.Drawing.Size(591, 20);
            this.NameDbcTextBox.TabIndex = 1;
            // 
            // V016DispTypeVCLibLinkBox
            // 
            this.V016DispTypeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.V016DispTypeVCLibLinkBox.EnteredText = "";
            this.V016DispTypeVCLibLinkBox.Location = new System.Drawing.Point(254, 35);
            this.V016DispTypeVCLibLinkBox.Name = "V016DispTypeVCLibLinkBox";
            this.V016DispTypeVCLibLinkBox.Size = new System.Drawing.Size(591, 20);
            this.V016DispTypeVCLibLinkBox.TabIndex = 2;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPageAdd);
            this.tabControl1.Controls.Add(this.tabPageDel);
            this.tabControl1.Controls.Add(this.tabPageUpdate);
            this.tabControl1.Location = new System.Drawing.Point(8, 112);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(841, 435);
            this.tabControl1.TabIndex = 3;
            // 
            // tabPageAdd
            // 
            this.tabPageAdd.Controls.Add(this.filterEditorAdd);
            this.tabPageAdd.Location = new System.Drawing.Point(4, 22);
            this.tabPageAdd.Name = "tabPageAdd";
            this.tabPageAdd.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAdd.Size = new System.Drawing.Size(833, 409);
            this.tabPageAdd.TabIndex = 0;
            this.tabPageAdd.Text = "по заданным критериям";
            this.tabPageAdd.UseVisualStyleBackColor = true;
            // 
            // filterEditorAdd
            // 
            this.filterEditorAdd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filterEditorAdd.EntName = null;
            this.filterEditorAdd.HideAttributesTree = false;
            this.filterEditorAdd.Location = new System.Drawing.Point(3, 3);
            this.filterEditorAdd.Name = "filterEditorAdd";
            this.filterEditorAdd.ShowCalculated = true;
            this.filterEditorAdd.Size = new System.Drawing.Size(827, 403);
            this.filterEditorAdd.TabIndex = 4;
            // 
            // tabPageDel
            // 
            this.tabPageDel.Controls.Add(this.filterEditorDel);
            this.tabPageDel.Location = new System.Drawing.Point(4, 22);
            this.tabPageDel.Name = "tabPageDel";
            this.tabPageDel.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDel.Size = new System.Drawing.Size(833, 409);
            this.tabPageDel.TabIndex = 3;
            this.tabPageDel.Text = "удаленных";
            this.tabPageDel.UseVisualStyleBackColor = true;
            // 
            // filterEditorDel
            // 
            this.filterEditorDel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filterEditorDel.EntName = null;
            this.filterEditorDel.HideAttributesTree = false;
            this.filterEditorDel.Location = new System.Drawing.Point(3, 3);
            this.filterEditorDel.Name = "filterEditorDel";
            this.filterEditorDel.ShowCalculated = true;
            this.filterEditorDel.Size = new System.Drawing.Size(827, 403);
            this.filterEditorDel.TabIndex = 5;
            // 
            // tabPageUpdate
            // 
            this.tabPageUpdate.Controls.Add(this.filterEditorUpdate);
            this.tabPageUpdate.Location = new System.Drawing.Point(4, 22);
            this.tabPageUpdate.Name = "tabPageUpdate";
            this.tabPageUpdate.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageUpdate.Size = new System.Drawing.Size(833, 409);
            this.tabPageUpdate.TabIndex = 5;
            this.tabPageUpdate.Text = "с изменениями в данных";
            this.tabPageUpdate.UseVisualStyleBackColor = true;
            // 
            // filterEditorUpdate
            // 
            this.filterEditorUpdate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filterEditorUpdate.EntName = null;
            this.filterEditorUpdate.HideAttributesTree = false;
            this.filterEditorUpdate.Location = new System.Drawing.Point(3, 3);
            this.filterEditorUpdate.Name = "filterEditorUpdate";
            this.filterEditorUpdate.ShowCalculated = true;
            this.filterEditorUpdate.Size = new System.Drawing.Size(827, 403);
            this.filterEditorUpdate.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 96);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(152, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Критерии отбора пациентов:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(165, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Объект для  проф.мерприятия:";
            // 
            // EntitiVCLibLinkBox
            // 
            this.EntitiVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EntitiVCLibLinkBox.EnteredText = "";
            this.EntitiVCLibLinkBox.Location = new System.Drawing.Point(254, 61);
            this.EntitiVCLibLinkBox.Name = "EntitiVCLibLinkBox";
            this.EntitiVCLibLinkBox.Size = new System.Drawing.Size(591, 20);
            this.EntitiVCLibLinkBox.TabIndex = 2;
            this.EntitiVCLibLinkBox.OnEdited += new System.EventHandler(this.EntitiVCLibLinkBox_OnEdited);
            // 
            // EvvevikDispProgramGroupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.NameDbcTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.V016DispTypeLabel);
            this.Controls.Add(this.EntitiVCLibLinkBox);
            this.Controls.Add(this.V016DispTypeVCLibLinkBox);
            this.Controls.Add(this.label1);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.Name = "EvvevikDispProgramGroupForm";
            this.Size = new System.Drawing.Size(852, 553);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPageAdd.ResumeLayout(false);
            this.tabPageDel.ResumeLayout(false);
            this.tabPageUpdate.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcTextBox NameDbcTextBox;
        private PriteTra.UI.VCLibLinkBox V016DispTypeVCLibLinkBox;
        private System.Windows.Forms.Label NameLabel;
        private System.Windows.Forms.Label V016DispTypeLabel;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageAdd;
        private VCLib.Client.dbcFilterEditor filterEditorAdd;
        private System.Windows.Forms.TabPage tabPageDel;
        private VCLib.Client.dbcFilterEditor filterEditorDel;
        private System.Windows.Forms.TabPage tabPageUpdate;
        private VCLib.Client.dbcFilterEditor filterEditorUpdate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.VCLibLinkBox EntitiVCLibLinkBox;
    }
}
