namespace AKUZ.Client
{
    partial class AnalysisSpecForm
    {
        /// <summary> 
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary> 
        /// Обязательный метод для поддержки конструктора - не изменяйте 
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnalysisSpecForm));
            this.AnalysisListView = new AKUZ.Client.DbcTableLayoutPanel();
            this.directionDateHeader = new System.Windows.Forms.ColumnHeader();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.TabOrderDbcNumBox = new PriteTra.UI.DbcNumBox();
            this.NameLabel = new PriteTra.UI.DbcLabel();
            this.AdditionalTextLabel = new PriteTra.UI.DbcLabel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.ColumnCountDbcTextBox = new PriteTra.UI.DbcNumBox();
            this.ColumnsConfigTextBox = new PriteTra.UI.AKUZMaskedTextBox();
            this.ColumnConfigLabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.ChoiceLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.MultilineTextBox = new PriteTra.UI.DbcTextBox();
            this.DateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ValueTextBox = new PriteTra.UI.DbcTextBox();
            this.BoolValueDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.WarningErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.FormulaErrorTooltip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WarningErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // AnalysisListView
            // 
            this.AnalysisListView.AutoScroll = true;
            this.AnalysisListView.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.AnalysisListView, 4);
            this.AnalysisListView.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.AnalysisListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AnalysisListView.Location = new System.Drawing.Point(3, 62);
            this.AnalysisListView.Name = "AnalysisListView";
            this.AnalysisListView.Size = new System.Drawing.Size(299, 1);
            this.AnalysisListView.TabIndex = 5;
            // 
            // directionDateHeader
            // 
            this.directionDateHeader.Text = "Дата рег-ии";
            this.directionDateHeader.Width = 266;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.TabOrderDbcNumBox, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.NameLabel, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.AdditionalTextLabel, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.AnalysisListView, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(305, 29);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // TabOrderDbcNumBox
            // 
            this.TabOrderDbcNumBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabOrderDbcNumBox.Location = new System.Drawing.Point(278, 36);
            this.TabOrderDbcNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.TabOrderDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TabOrderDbcNumBox.Name = "TabOrderDbcNumBox";
            this.TabOrderDbcNumBox.Size = new System.Drawing.Size(24, 20);
            this.TabOrderDbcNumBox.TabIndex = 4;
            this.TabOrderDbcNumBox.Visible = false;
            this.TabOrderDbcNumBox.Leave += new System.EventHandler(this.TabOrderDbcNumBox_OnEdited);
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NameLabel.Location = new System.Drawing.Point(3, 33);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(104, 26);
            this.NameLabel.TabIndex = 1;
            this.NameLabel.Text = "NameLabel";
            this.NameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AdditionalTextLabel
            // 
            this.AdditionalTextLabel.AutoSize = true;
            this.AdditionalTextLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AdditionalTextLabel.Location = new System.Drawing.Point(168, 33);
            this.AdditionalTextLabel.Name = "AdditionalTextLabel";
            this.AdditionalTextLabel.Size = new System.Drawing.Size(104, 26);
            this.AdditionalTextLabel.TabIndex = 3;
            this.AdditionalTextLabel.Text = "AdditionalTextLabel";
            this.AdditionalTextLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel2, 4);
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.ColumnCountDbcTextBox, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.ColumnsConfigTextBox, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.ColumnConfigLabel, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.label2, 2, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(299, 27);
            this.tableLayoutPanel2.TabIndex = 0;
            this.tableLayoutPanel2.Visible = false;
            // 
            // ColumnCountDbcTextBox
            // 
            this.ColumnCountDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ColumnCountDbcTextBox.Location = new System.Drawing.Point(267, 3);
            this.ColumnCountDbcTextBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ColumnCountDbcTextBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ColumnCountDbcTextBox.Name = "ColumnCountDbcTextBox";
            this.ColumnCountDbcTextBox.Size = new System.Drawing.Size(29, 20);
            this.ColumnCountDbcTextBox.TabIndex = 3;
            this.ColumnCountDbcTextBox.OnEdited += new System.EventHandler(this.ColumnsConfigTextBox_OnEdited);
            // 
            // ColumnsConfigTextBox
            // 
            this.ColumnsConfigTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ColumnsConfigTextBox.Editing = false;
            this.ColumnsConfigTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ColumnsConfigTextBox.Location = new System.Drawing.Point(116, 3);
            this.ColumnsConfigTextBox.Mask = "99\\/99\\/99";
            this.ColumnsConfigTextBox.Name = "ColumnsConfigTextBox";
            this.ColumnsConfigTextBox.Size = new System.Drawing.Size(28, 21);
            this.ColumnsConfigTextBox.TabIndex = 1;
            this.ColumnsConfigTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ColumnsConfigTextBox.OnEdited += new System.EventHandler(this.ColumnsConfigTextBox_OnEdited);
            // 
            // ColumnConfigLabel
            // 
            this.ColumnConfigLabel.AutoSize = true;
            this.ColumnConfigLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ColumnConfigLabel.Location = new System.Drawing.Point(3, 0);
            this.ColumnConfigLabel.Name = "ColumnConfigLabel";
            this.ColumnConfigLabel.Size = new System.Drawing.Size(107, 27);
            this.ColumnConfigLabel.TabIndex = 0;
            this.ColumnConfigLabel.Text = "Настройки колонок";
            this.ColumnConfigLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(150, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(111, 27);
            this.label2.TabIndex = 2;
            this.label2.Text = "Количество колонок";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ChoiceLinkBox
            // 
            this.ChoiceLinkBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChoiceLinkBox.EnteredText = "";
            this.ChoiceLinkBox.Location = new System.Drawing.Point(3, 29);
            this.ChoiceLinkBox.Name = "ChoiceLinkBox";
            this.ChoiceLinkBox.Size = new System.Drawing.Size(93, 20);
            this.ChoiceLinkBox.TabIndex = 2;
            this.ChoiceLinkBox.OnEdited += new System.EventHandler(this.ValueTextBox_OnEdited);
            this.ChoiceLinkBox.Enter += new System.EventHandler(this.ValueTextBox_Enter);
            this.ChoiceLinkBox.Leave += new System.EventHandler(this.ValueTextBox_Leave);
            // 
            // MultilineTextBox
            // 
            this.MultilineTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MultilineTextBox.Location = new System.Drawing.Point(208, 3);
            this.MultilineTextBox.Multiline = true;
            this.MultilineTextBox.Name = "MultilineTextBox";
            this.MultilineTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.MultilineTextBox.Size = new System.Drawing.Size(94, 91);
            this.MultilineTextBox.TabIndex = 2;
            this.MultilineTextBox.OnEdited += new System.EventHandler(this.ValueTextBox_OnEdited);
            this.MultilineTextBox.Enter += new System.EventHandler(this.ValueTextBox_Enter);
            this.MultilineTextBox.Leave += new System.EventHandler(this.ValueTextBox_Leave);
            // 
            // DateVCLibDateBox
            // 
            this.DateVCLibDateBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateVCLibDateBox.Location = new System.Drawing.Point(208, 3);
            this.DateVCLibDateBox.Name = "DateVCLibDateBox";
            this.DateVCLibDateBox.Size = new System.Drawing.Size(94, 20);
            this.DateVCLibDateBox.TabIndex = 2;
            this.DateVCLibDateBox.OnEdited += new System.EventHandler(this.ValueTextBox_OnEdited);
            this.DateVCLibDateBox.Enter += new System.EventHandler(this.ValueTextBox_Enter);
            this.DateVCLibDateBox.Leave += new System.EventHandler(this.ValueTextBox_Leave);
            // 
            // ValueTextBox
            // 
            this.ValueTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ValueTextBox.Location = new System.Drawing.Point(208, 3);
            this.ValueTextBox.Name = "ValueTextBox";
            this.ValueTextBox.Size = new System.Drawing.Size(94, 20);
            this.ValueTextBox.TabIndex = 2;
            this.ValueTextBox.OnEdited += new System.EventHandler(this.ValueTextBox_OnEdited);
            this.ValueTextBox.Enter += new System.EventHandler(this.ValueTextBox_Enter);
            this.ValueTextBox.Leave += new System.EventHandler(this.ValueTextBox_Leave);
            // 
            // BoolValueDbcCheckBox
            // 
            this.BoolValueDbcCheckBox.Location = new System.Drawing.Point(102, 3);
            this.BoolValueDbcCheckBox.Name = "BoolValueDbcCheckBox";
            this.BoolValueDbcCheckBox.Size = new System.Drawing.Size(12, 20);
            this.BoolValueDbcCheckBox.TabIndex = 2;
            this.BoolValueDbcCheckBox.OnEdited += new System.EventHandler(this.ValueTextBox_OnEdited);
            this.BoolValueDbcCheckBox.Enter += new System.EventHandler(this.ValueTextBox_Enter);
            this.BoolValueDbcCheckBox.Leave += new System.EventHandler(this.ValueTextBox_Leave);
            // 
            // WarningErrorProvider
            // 
            this.WarningErrorProvider.ContainerControl = this;
            this.WarningErrorProvider.Icon = ((System.Drawing.Icon)(resources.GetObject("WarningErrorProvider.Icon")));
            // 
            // FormulaErrorTooltip
            // 
            this.FormulaErrorTooltip.AutoPopDelay = 10000;
            this.FormulaErrorTooltip.InitialDelay = 0;
            this.FormulaErrorTooltip.ReshowDelay = 0;
            // 
            // AnalysisSpecForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.tableLayoutPanel1);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.None;
            this.Name = "AnalysisSpecForm";
            this.Size = new System.Drawing.Size(305, 29);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WarningErrorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DbcTableLayoutPanel AnalysisListView;
        private System.Windows.Forms.ColumnHeader directionDateHeader;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private PriteTra.UI.DbcTextBox ValueTextBox;
        private PriteTra.UI.DbcLabel NameLabel;
        private PriteTra.UI.DbcLabel AdditionalTextLabel;
        private PriteTra.UI.VCLibLinkBox ChoiceLinkBox;
        private PriteTra.UI.VCLibDateBox DateVCLibDateBox;
        private PriteTra.UI.DbcTextBox MultilineTextBox;
        private PriteTra.UI.DbcCheckBox BoolValueDbcCheckBox;
        private System.Windows.Forms.ErrorProvider WarningErrorProvider;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label ColumnConfigLabel;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.AKUZMaskedTextBox ColumnsConfigTextBox;
        private PriteTra.UI.DbcNumBox ColumnCountDbcTextBox;
        private PriteTra.UI.DbcNumBox TabOrderDbcNumBox;
        private System.Windows.Forms.ToolTip FormulaErrorTooltip;

    }
}
