namespace OBSC.Client
{
    partial class ObstetricProtocolForm
    {
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.DbcTextBox NameDbcTextBox;
        private System.Windows.Forms.Label NameLabel;
        private System.Windows.Forms.TabControl MainTabControl;
        private System.Windows.Forms.TabPage Params;
        private System.Windows.Forms.TabPage Factors;
        private System.Windows.Forms.TabPage ObscEvents;
        private PriteTra.UI.VCLibListView ParamsDbcListView;
        private PriteTra.UI.DbcListView2 FactorsDbcListView;
        private PriteTra.UI.DbcListView2 BaseEventsDbcListView;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcComboBoxTbl TypeDbcComboBoxTbl;
        private System.Windows.Forms.ColumnHeader AttributeType;
        private System.Windows.Forms.ColumnHeader AttributeName;
        private System.Windows.Forms.ColumnHeader AttribulteDescription;
        private System.Windows.Forms.ColumnHeader Multiple;
        private System.Windows.Forms.ColumnHeader Choise;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ObstetricProtocolForm));
            this.NameLabel = new System.Windows.Forms.Label();
            this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MainTabControl = new System.Windows.Forms.TabControl();
            this.Params = new System.Windows.Forms.TabPage();
            this.ParamsDbcListView = new PriteTra.UI.VCLibListView();
            this.AttributeType = new System.Windows.Forms.ColumnHeader();
            this.AttributeName = new System.Windows.Forms.ColumnHeader();
            this.AttribulteDescription = new System.Windows.Forms.ColumnHeader();
            this.Multiple = new System.Windows.Forms.ColumnHeader();
            this.Factors = new System.Windows.Forms.TabPage();
            this.FactorsDbcListView = new PriteTra.UI.DbcListView2();
            this.ObscEvents = new System.Windows.Forms.TabPage();
            this.BaseEventsDbcListView = new PriteTra.UI.DbcListView2();
            this.label1 = new System.Windows.Forms.Label();
            this.TypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.Choise = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.MainTabControl.SuspendLayout();
            this.Params.SuspendLayout();
            this.Factors.SuspendLayout();
            this.ObscEvents.SuspendLayout();
            this.SuspendLayout();
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(3, 6);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(83, 13);
            this.NameLabel.TabIndex = 0;
            this.NameLabel.Text = "Наименование";
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.NameDbcTextBox.Location = new System.Drawing.Point(92, 3);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Size = new System.Drawing.Size(318, 20);
            this.NameDbcTextBox.TabIndex = 1;
            // 
            // MainTabControl
            // 
            this.MainTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.MainTabControl.Controls.Add(this.Params);
            this.MainTabControl.Controls.Add(this.Factors);
            this.MainTabControl.Controls.Add(this.ObscEvents);
            this.MainTabControl.Location = new System.Drawing.Point(3, 29);
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedIndex = 0;
            this.MainTabControl.Size = new System.Drawing.Size(589, 318);
            this.MainTabControl.TabIndex = 4;
            // 
            // Params
            // 
            this.Params.Controls.Add(this.ParamsDbcListView);
            this.Params.Location = new System.Drawing.Point(4, 22);
            this.Params.Name = "Params";
            this.Params.Padding = new System.Windows.Forms.Padding(3);
            this.Params.Size = new System.Drawing.Size(581, 292);
            this.Params.TabIndex = 0;
            this.Params.Text = "Параметры";
            this.Params.UseVisualStyleBackColor = true;
            // 
            // ParamsDbcListView
            // 
            this.ParamsDbcListView.AllowColumnReorder = true;
            this.ParamsDbcListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ParamsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.AttributeType,
            this.AttributeName,
            this.AttribulteDescription,
            this.Multiple,
            this.Choise});
            this.ParamsDbcListView.FullRowSelect = true;
            this.ParamsDbcListView.GridLines = true;
            this.ParamsDbcListView.HideSelection = false;
            this.ParamsDbcListView.Location = new System.Drawing.Point(3, 3);
            this.ParamsDbcListView.MultiSelect = false;
            this.ParamsDbcListView.Name = "ParamsDbcListView";
            this.ParamsDbcListView.SelectedObject = null;
            this.ParamsDbcListView.ShowItemToolTips = true;
            this.ParamsDbcListView.Size = new System.Drawing.Size(575, 286);
            this.ParamsDbcListView.StyleType = null;
            this.ParamsDbcListView.TabIndex = 0;
            this.ParamsDbcListView.UseCompatibleStateImageBehavior = false;
            this.ParamsDbcListView.View = System.Windows.Forms.View.Details;
            this.ParamsDbcListView.ViewFilter = null;
            this.ParamsDbcListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.ParamsDbcListView_OnAdd);
            this.ParamsDbcListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.ParamsDbcListView_OnOpen);
            // 
            // AttributeType
            // 
            this.AttributeType.Text = "Тип";
            // 
            // AttributeName
            // 
            this.AttributeName.Text = "Наименование";
            this.AttributeName.Width = 176;
            // 
            // AttribulteDescription
            // 
            this.AttribulteDescription.Text = "Описание";
            this.AttribulteDescription.Width = 176;
            // 
            // Multiple
            // 
            this.Multiple.Text = "Множественный";
            this.Multiple.Width = 98;
            // 
            // Factors
            // 
            this.Factors.Controls.Add(this.FactorsDbcListView);
            this.Factors.Location = new System.Drawing.Point(4, 22);
            this.Factors.Name = "Factors";
            this.Factors.Size = new System.Drawing.Size(581, 292);
            this.Factors.TabIndex = 2;
            this.Factors.Text = "Факторы";
            this.Factors.UseVisualStyleBackColor = true;
            // 
            // FactorsDbcListView
            // 
            this.FactorsDbcListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.FactorsDbcListView.CanOpenObjects = true;
            this.FactorsDbcListView.ForceReadOnly = false;
            this.FactorsDbcListView.FullRowSelect = true;
            this.FactorsDbcListView.GridLines = true;
            this.FactorsDbcListView.HideSelection = false;
            this.FactorsDbcListView.Location = new System.Drawing.Point(3, 3);
            this.FactorsDbcListView.Name = "FactorsDbcListView";
            this.FactorsDbcListView.SelectedObject = null;
            this.FactorsDbcListView.ShowItemToolTips = true;
            this.FactorsDbcListView.Size = new System.Drawing.Size(575, 286);
            ((PriteTra.Controls.ObjectList.BaseObjectListView)this.FactorsDbcListView).StyleType = null;
            this.FactorsDbcListView.TabIndex = 0;
            this.FactorsDbcListView.UseCompatibleStateImageBehavior = false;
            this.FactorsDbcListView.View = System.Windows.Forms.View.Details;
            // 
            // ObscEvents
            // 
            this.ObscEvents.Controls.Add(this.BaseEventsDbcListView);
            this.ObscEvents.Location = new System.Drawing.Point(4, 22);
            this.ObscEvents.Name = "ObscEvents";
            this.ObscEvents.Size = new System.Drawing.Size(581, 292);
            this.ObscEvents.TabIndex = 3;
            this.ObscEvents.Text = "Мероприятия";
            this.ObscEvents.UseVisualStyleBackColor = true;
            // 
            // BaseEventsDbcListView
            // 
            this.BaseEventsDbcListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.BaseEventsDbcListView.CanOpenObjects = true;
            this.BaseEventsDbcListView.ForceReadOnly = false;
            this.BaseEventsDbcListView.FullRowSelect = true;
            this.BaseEventsDbcListView.GridLines = true;
            this.BaseEventsDbcListView.HideSelection = false;
            this.BaseEventsDbcListView.Location = new System.Drawing.Point(3, 3);
            this.BaseEventsDbcListView.Name = "BaseEventsDbcListView";
            this.BaseEventsDbcListView.SelectedObject = null;
            this.BaseEventsDbcListView.ShowItemToolTips = true;
            this.BaseEventsDbcListView.Size = new System.Drawing.Size(575, 286);
            ((PriteTra.Controls.ObjectList.BaseObjectListView)this.BaseEventsDbcListView).StyleType = null;
            this.BaseEventsDbcListView.TabIndex = 0;
            this.BaseEventsDbcListView.UseCompatibleStateImageBehavior = false;
            this.BaseEventsDbcListView.View = System.Windows.Forms.View.Details;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(416, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(26, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Тип";
            // 
            // TypeDbcComboBoxTbl
            // 
            this.TypeDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.TypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TypeDbcComboBoxTbl.EnumAutoFillMode = true;
            this.TypeDbcComboBoxTbl.Location = new System.Drawing.Point(448, 3);
            this.TypeDbcComboBoxTbl.Name = "TypeDbcComboBoxTbl";
            this.TypeDbcComboBoxTbl.Size = new System.Drawing.Size(144, 21);
            this.TypeDbcComboBoxTbl.TabIndex = 3;
            // 
            // Choise
            // 
            this.Choise.Text = "Выбор";
            this.Choise.Width = 49;
            // 
            // ObstetricProtocolForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TypeDbcComboBoxTbl);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.MainTabControl);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.NameDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(436, 246);
            this.Name = "ObstetricProtocolForm";
            this.Size = new System.Drawing.Size(595, 350);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.MainTabControl.ResumeLayout(false);
            this.Params.ResumeLayout(false);
            this.Factors.ResumeLayout(false);
            this.ObscEvents.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
