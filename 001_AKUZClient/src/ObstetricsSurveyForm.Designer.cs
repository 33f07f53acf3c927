namespace AKUZ.Client
{
    partial class ObstetricsSurveyForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ObstetricsSurveyForm));
            this.SurveyDateLabel = new System.Windows.Forms.Label();
            this.SurveyDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.GetDestinationButton = new System.Windows.Forms.Button();
            this.GetFactorsButton = new System.Windows.Forms.Button();
            this.ParamTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.FactorCheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.DestinationDbcDataGrid = new PriteTra.UI.DbcDataGridView();
            this.AllLinkLabel = new System.Windows.Forms.LinkLabel();
            this.NewLinkLabel = new System.Windows.Forms.LinkLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.ObservedDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.NameLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DestinationDbcDataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // SurveyDateLabel
            // 
            this.SurveyDateLabel.AutoSize = true;
            this.SurveyDateLabel.Location = new System.Drawing.Point(11, 6);
            this.SurveyDateLabel.Name = "SurveyDateLabel";
            this.SurveyDateLabel.Size = new System.Drawing.Size(79, 13);
            this.SurveyDateLabel.TabIndex = 0;
            this.SurveyDateLabel.Text = "Дата осмотра";
            // 
            // SurveyDateVCLibDateBox
            // 
            this.SurveyDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SurveyDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.SurveyDateVCLibDateBox.Location = new System.Drawing.Point(96, 3);
            this.SurveyDateVCLibDateBox.Name = "SurveyDateVCLibDateBox";
            this.SurveyDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.SurveyDateVCLibDateBox.TabIndex = 1;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(3, 30);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.AutoScroll = true;
            this.splitContainer1.Panel1.AutoScrollMinSize = new System.Drawing.Size(177, 91);
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Panel2.AutoScrollMinSize = new System.Drawing.Size(177, 91);
            this.splitContainer1.Panel2.Controls.Add(this.DestinationDbcDataGrid);
            this.splitContainer1.Panel2.Controls.Add(this.AllLinkLabel);
            this.splitContainer1.Panel2.Controls.Add(this.NewLinkLabel);
            this.splitContainer1.Size = new System.Drawing.Size(794, 567);
            this.splitContainer1.SplitterDistance = 271;
            this.splitContainer1.TabIndex = 10;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer2.Location = new System.Drawing.Point(3, 3);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.GetDestinationButton);
            this.splitContainer2.Panel1.Controls.Add(this.GetFactorsButton);
            this.splitContainer2.Panel1.Controls.Add(this.ParamTableLayoutPanel);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.FactorCheckedListBox);
            this.splitContainer2.Size = new System.Drawing.Size(788, 267);
            this.splitContainer2.SplitterDistance = 404;
            this.splitContainer2.TabIndex = 0;
            // 
            // GetDestinationButton
            // 
            this.GetDestinationButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.GetDestinationButton.Font = new System.Drawing.Font("Corbel", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.GetDestinationButton.Location = new System.Drawing.Point(383, 245);
            this.GetDestinationButton.Name = "GetDestinationButton";
            this.GetDestinationButton.Size = new System.Drawing.Size(22, 22);
            this.GetDestinationButton.TabIndex = 2;
            this.GetDestinationButton.Text = "V";
            this.GetDestinationButton.UseVisualStyleBackColor = true;
            this.GetDestinationButton.Click += new System.EventHandler(this.GetDestinationButton_Click);
            // 
            // GetFactorsButton
            // 
            this.GetFactorsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.GetFactorsButton.Location = new System.Drawing.Point(383, 115);
            this.GetFactorsButton.Name = "GetFactorsButton";
            this.GetFactorsButton.Size = new System.Drawing.Size(22, 22);
            this.GetFactorsButton.TabIndex = 1;
            this.GetFactorsButton.Text = ">";
            this.GetFactorsButton.UseVisualStyleBackColor = true;
            this.GetFactorsButton.Click += new System.EventHandler(this.GetFactorsButton_Click);
            // 
            // ParamTableLayoutPanel
            // 
            this.ParamTableLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ParamTableLayoutPanel.AutoScroll = true;
            this.ParamTableLayoutPanel.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.ParamTableLayoutPanel.ColumnCount = 2;
            this.ParamTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.ParamTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.ParamTableLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.ParamTableLayoutPanel.Name = "ParamTableLayoutPanel";
            this.ParamTableLayoutPanel.RowCount = 1;
            this.ParamTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ParamTableLayoutPanel.Size = new System.Drawing.Size(374, 264);
            this.ParamTableLayoutPanel.TabIndex = 0;
            // 
            // FactorCheckedListBox
            // 
            this.FactorCheckedListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FactorCheckedListBox.CheckOnClick = true;
            this.FactorCheckedListBox.ColumnWidth = 200;
            this.FactorCheckedListBox.FormattingEnabled = true;
            this.FactorCheckedListBox.Location = new System.Drawing.Point(3, 3);
            this.FactorCheckedListBox.MultiColumn = true;
            this.FactorCheckedListBox.Name = "FactorCheckedListBox";
            this.FactorCheckedListBox.Size = new System.Drawing.Size(374, 259);
            this.FactorCheckedListBox.TabIndex = 0;
            // 
            // DestinationDbcDataGrid
            // 
            this.DestinationDbcDataGrid.AllowUserToAddRows = false;
            this.DestinationDbcDataGrid.AllowUserToDeleteRows = false;
            this.DestinationDbcDataGrid.AllowUserToOrderColumns = true;
            this.DestinationDbcDataGrid.AllowUserToResizeRows = false;
            this.DestinationDbcDataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DestinationDbcDataGrid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            this.DestinationDbcDataGrid.CanAddObjects = false;
            this.DestinationDbcDataGrid.CanDeleteObjects = false;
            this.DestinationDbcDataGrid.CanOpenObjects = true;
            this.DestinationDbcDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DestinationDbcDataGrid.Context = null;
            this.DestinationDbcDataGrid.DataObject = null;
            this.DestinationDbcDataGrid.ForceEditable = false;
            this.DestinationDbcDataGrid.ForceReadOnly = false;
            this.DestinationDbcDataGrid.Location = new System.Drawing.Point(3, 16);
            this.DestinationDbcDataGrid.MultiSelect = false;
            this.DestinationDbcDataGrid.Name = "DestinationDbcDataGrid";
            this.DestinationDbcDataGrid.ParentControl = null;
            this.DestinationDbcDataGrid.RowHeadersVisible = false;
            this.DestinationDbcDataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DestinationDbcDataGrid.Size = new System.Drawing.Size(788, 273);
            this.DestinationDbcDataGrid.StyleType = null;
            this.DestinationDbcDataGrid.TabIndex = 5;
            this.DestinationDbcDataGrid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DestinationDbcDataGrid_ColumnHeaderMouseClick);
            // 
            // AllLinkLabel
            // 
            this.AllLinkLabel.AutoSize = true;
            this.AllLinkLabel.Location = new System.Drawing.Point(64, 0);
            this.AllLinkLabel.Name = "AllLinkLabel";
            this.AllLinkLabel.Size = new System.Drawing.Size(26, 13);
            this.AllLinkLabel.TabIndex = 2;
            this.AllLinkLabel.TabStop = true;
            this.AllLinkLabel.Text = "Все";
            // 
            // NewLinkLabel
            // 
            this.NewLinkLabel.AutoSize = true;
            this.NewLinkLabel.Location = new System.Drawing.Point(3, 0);
            this.NewLinkLabel.Name = "NewLinkLabel";
            this.NewLinkLabel.Size = new System.Drawing.Size(41, 13);
            this.NewLinkLabel.TabIndex = 1;
            this.NewLinkLabel.TabStop = true;
            this.NewLinkLabel.Text = "Новые";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(595, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Наблюдается";
            // 
            // ObservedDbcComboBoxTbl
            // 
            this.ObservedDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ObservedDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ObservedDbcComboBoxTbl.EnumAutoFillMode = true;
            this.ObservedDbcComboBoxTbl.Location = new System.Drawing.Point(677, 3);
            this.ObservedDbcComboBoxTbl.Name = "ObservedDbcComboBoxTbl";
            this.ObservedDbcComboBoxTbl.Size = new System.Drawing.Size(120, 21);
            this.ObservedDbcComboBoxTbl.TabIndex = 8;
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NameDbcTextBox.Location = new System.Drawing.Point(311, 3);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Size = new System.Drawing.Size(278, 20);
            this.NameDbcTextBox.TabIndex = 3;
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(222, 6);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(83, 13);
            this.NameLabel.TabIndex = 2;
            this.NameLabel.Text = "Наименование";
            // 
            // ObstetricsSurveyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.NameDbcTextBox);
            this.Controls.Add(this.ObservedDbcComboBoxTbl);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.SurveyDateLabel);
            this.Controls.Add(this.SurveyDateVCLibDateBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(360, 240);
            this.Name = "ObstetricsSurveyForm";
            this.Size = new System.Drawing.Size(800, 600);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DestinationDbcDataGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibDateBox SurveyDateVCLibDateBox;
        private System.Windows.Forms.Label SurveyDateLabel;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.CheckedListBox FactorCheckedListBox;
        private System.Windows.Forms.TableLayoutPanel ParamTableLayoutPanel;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.DbcComboBoxTbl ObservedDbcComboBoxTbl;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.Button GetFactorsButton;
        private System.Windows.Forms.Button GetDestinationButton;
        private PriteTra.UI.DbcTextBox NameDbcTextBox;
        private System.Windows.Forms.Label NameLabel;
        private PriteTra.UI.DbcDataGridView DestinationDbcDataGrid;
        private System.Windows.Forms.LinkLabel AllLinkLabel;
        private System.Windows.Forms.LinkLabel NewLinkLabel;
    }
}
