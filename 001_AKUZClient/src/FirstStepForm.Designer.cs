using System.Windows.Forms;
namespace AKUZ.Client
{
    public partial class FirstStepForm : FindAmbulanceCardForm
    {
        private System.ComponentModel.IContainer components = null;
        private GroupBox EventsGroupBox;
        private PriteTra.UI.VCLibListView EventsListView;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private CheckBox EventsViewCheckBox;
        private Button EditPatientButton;
        private Label label7;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private Label label9;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader5;
        private Panel panel2;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.EventsGroupBox = new GroupBox();
            this.EventsViewCheckBox = new CheckBox();
            this.EventsListView = new PriteTra.UI.VCLibListView();
            this.columnHeader2 = new ColumnHeader();
            this.columnHeader4 = new ColumnHeader();
            this.columnHeader8 = new ColumnHeader();
            this.columnHeader5 = new ColumnHeader();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader3 = new ColumnHeader();
            this.label7 = new Label();
            this.EditPatientButton = new Button();
            this.label9 = new Label();
            this.panel2 = new Panel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.EventsGroupBox.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            this.PatientGroupBox.Dock = DockStyle.Top;
            this.PatientGroupBox.Size = new System.Drawing.Size(643, 189);
            this.EventsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EventsGroupBox.Controls.Add(this.EventsViewCheckBox);
            this.EventsGroupBox.Controls.Add(this.EventsListView);
            this.EventsGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.EventsGroupBox.Location = new System.Drawing.Point(3, 36);
            this.EventsGroupBox.Name = "EventsGroupBox";
            this.EventsGroupBox.Size = new System.Drawing.Size(637, 180);
            this.EventsGroupBox.TabIndex = 5;
            this.EventsGroupBox.TabStop = false;
            this.EventsGroupBox.Text = "Обращения пациента";
            // 
            // EventsViewCheckBox
            // 
            this.EventsViewCheckBox.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.EventsViewCheckBox.AutoSize = true;
            this.EventsViewCheckBox.Location = new System.Drawing.Point(448, 11);
            this.EventsViewCheckBox.Name = "EventsViewCheckBox";
            this.EventsViewCheckBox.Size = new System.Drawing.Size(182, 20);
            this.EventsViewCheckBox.TabIndex = 0;
            this.EventsViewCheckBox.TabStop = false;
            this.EventsViewCheckBox.Text = "Отображать все случаи";
            this.EventsViewCheckBox.UseVisualStyleBackColor = true;
            this.EventsViewCheckBox.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // EventsListView
            // 
            this.EventsListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EventsListView.BackColor = System.Drawing.SystemColors.Window;
            this.EventsListView.Columns.AddRange(new ColumnHeader[] {
            this.columnHeader2,
            this.columnHeader4,
            this.columnHeader8,
            this.columnHeader5,
            this.columnHeader1,
            this.columnHeader3});
            this.EventsListView.FocusColor = System.Drawing.SystemColors.Info;
            this.EventsListView.FullRowSelect = true;
            this.EventsListView.GridLines = true;
            this.EventsListView.HeaderImages = null;
            this.EventsListView.HideSelection = false;
            this.EventsListView.Location = new System.Drawing.Point(3, 35);
            this.EventsListView.MultiSelect = false;
            this.EventsListView.Name = "EventsListView";
            this.EventsListView.OwnerDraw = true;
            this.EventsListView.SelectedObject = null;
            this.EventsListView.ShowItemToolTips = true;
            this.EventsListView.Size = new System.Drawing.Size(628, 142);
            this.EventsListView.StyleType = null;
            this.EventsListView.TabIndex = 1;
            this.EventsListView.UseCompatibleStateImageBehavior = false;
            this.EventsListView.View = System.Windows.Forms.View.Details;
            this.EventsListView.ViewFilter = null;
            this.EventsListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.EventsListView_OnAdd);
            this.EventsListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.EventsListView_OnOpen);
            this.EventsListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.EventsListView_OnDel);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Дата обращения";
            this.columnHeader2.Width = 80;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Дата госпитализации";
            this.columnHeader4.Width = 93;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Номер ИБ";
            this.columnHeader8.Width = 80;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Отделение";
            this.columnHeader5.Width = 165;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Тип отделения";
            this.columnHeader1.Width = 75;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Дата закрытия";
            this.columnHeader3.Width = 111;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Enabled = false;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.75F, System.Drawing.FontStyle.Italic);
            this.label7.Location = new System.Drawing.Point(7, 18);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(299, 13);
            this.label7.TabIndex = 2;
            this.label7.Text = "Ins - открыть новый случай стационарного обслуживания";
            // 
            // EditPatientButton
            // 
            this.EditPatientButton.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.EditPatientButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.EditPatientButton.Location = new System.Drawing.Point(562, 5);
            this.EditPatientButton.Name = "EditPatientButton";
            this.EditPatientButton.Size = new System.Drawing.Size(75, 23);
            this.EditPatientButton.TabIndex = 4;
            this.EditPatientButton.Text = "Исправить";
            this.EditPatientButton.UseVisualStyleBackColor = true;
            this.EditPatientButton.Click += new System.EventHandler(this.EditPatientButton_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(5, 10);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(455, 13);
            this.label9.TabIndex = 9;
            this.label9.Text = "* - АК?????? -поиск по номеру амб.карты, ИБ?????? -поиск по номеру истории болезни";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.EventsGroupBox);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.EditPatientButton);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 259);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(643, 219);
            this.panel2.TabIndex = 13;
            // 
            // FirstStepForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(643, 478);
            this.MinimumSize = new System.Drawing.Size(643, 478);
            this.Name = "FirstStepForm";
            this.Size = new System.Drawing.Size(643, 478);
            this.Controls.SetChildIndex(this.PatientGroupBox, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.EventsGroupBox.ResumeLayout(false);
            this.EventsGroupBox.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
