/*
 * Edits one KEK_EVCHRISTICS_MAIN_DIC record: its code, its name, and two lists of related child
 * records. The constructor builds and lays out the controls in InitializeComponent.
 * CustomInitControls, an override of the base form's hook, then gives each control a data path on
 * the record and passes it to Connect. Dispose releases the designer container before handing off
 * to the base class.
 */
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.Common;

namespace AKUZ.Client
{
    /// <summary>
    /// Summary description for KekEvchristicsDicForm.
    /// </summary>
    public class KekEvchristicsDicForm : AKUZDataForm
    {
        // Глобал данные
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Code editor, limited in InitializeComponent to whole values 0 through 100.
        /// </summary>
        private PriteTra.UI.AKUZNumBox CodeAKUZNumBox;
        private PriteTra.UI.DbcTextBox NameDbcTextBox;
        /// <summary>
        /// Lists the records reached through sicKekEvchristicsSubDics, in code and name columns.
        /// </summary>
        private PriteTra.UI.DbcListView2 KekEvchristicsLinksDbcListView2;
        private System.Windows.Forms.Label CodeLabel;
        private System.Windows.Forms.Label NameLabel;
        private System.Windows.Forms.Label KekEvchristicsLinksLabel;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        /// <summary>
        /// Lists the records reached through sicKekEventResultsDics, with the same two columns as
        /// the list above.
        /// </summary>
        private PriteTra.UI.DbcListView2 KeKEventResultListView;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Label label1;

        // Доступ к текущему объекту
        KEK_EVCHRISTICS_MAIN_DIC KekEvchristicsMainDic => (KEK_EVCHRISTICS_MAIN_DIC)DataObjectAtPath;

        public KekEvchristicsDicForm()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Привязать CodeAKUZNumBox к атрибуту Code вида [KEK_EVCHRISTICS_MAIN_DIC.siaCode]
            CodeAKUZNumBox.SetDataPath(KEK_EVCHRISTICS_MAIN_DIC.siaCode);
            // Each control gets its path before it is handed to Connect, and a new bound control
            // needs both calls in this order.
            Connect(CodeAKUZNumBox);
            // Привязать NameDbcTextBox к атрибуту Name вида [KEK_EVCHRISTICS_MAIN_DIC.siaName]
            NameDbcTextBox.SetDataPath(KEK_EVCHRISTICS_MAIN_DIC.siaName);
            Connect(NameDbcTextBox);
            // Привязать KekEvchristicsLinksDbcListView2 к отношению KekEvchristicsSubDics к объекту класса KEK_EVCHRISTICS_MAIN_DIC 
            // вида [KEK_EVCHRISTICS_MAIN_DIC.sicKekEvchristicsSubDics]
            KekEvchristicsLinksDbcListView2.SetDataPath(
                new Path(KEK_EVCHRISTICS_MAIN_DIC.sicKekEvchristicsSubDics));
            // The relation attribute is wrapped in a new Path here, while the scalar attributes
            // above are passed directly.
            Connect(KekEvchristicsLinksDbcListView2);
            // Привязать KeKEventResultListView к отношению KekEventResultsDics к объекту класса KEK_EVCHRISTICS_MAIN_DIC 
            // вида [KEK_EVCHRISTICS_MAIN_DIC.sicKekEventResultsDics]
            KeKEventResultListView.SetDataPath(
                new Path(KEK_EVCHRISTICS_MAIN_DIC.sicKekEventResultsDics));
            Connect(KeKEventResultListView);

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The container is disposed only when disposing is true and it is not null.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// decimal(new int[] {100, 0, 0, 0}) reads a low word of 100 with scale 0, which gives
        /// 100m. The two lists sit at y 58 and y 213, each 149 high, so the first ends at 207 and
        /// the second at 362. Both fit inside the 758×370 size, which equal minimum and maximum
        /// sizes keep fixed.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CodeLabel = new System.Windows.Forms.Label();
            this.NameLabel = new System.Windows.Forms.Label();
            this.KekEvchristicsLinksLabel = new System.Windows.Forms.Label();
            this.CodeAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.KekEvchristicsLinksDbcListView2 = new PriteTra.UI.DbcListView2();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.KeKEventResultListView = new PriteTra.UI.DbcListView2();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CodeLabel
            // 
            this.CodeLabel.AutoSize = true;
            this.CodeLabel.Location = new System.Drawing.Point(8, 6);
            this.CodeLabel.Name = "CodeLabel";
            this.CodeLabel.Size = new System.Drawing.Size(29, 13);
            this.CodeLabel.TabIndex = 0;
            this.CodeLabel.Text = "Код:";
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(8, 35);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(170, 13);
            this.NameLabel.TabIndex = 2;
            this.NameLabel.Text = "Наименование характеристики:";
            // 
            // KekEvchristicsLinksLabel
            // 
            this.KekEvchristicsLinksLabel.AutoSize = true;
            this.KekEvchristicsLinksLabel.Location = new System.Drawing.Point(8, 60);
            this.KekEvchristicsLinksLabel.Name = "KekEvchristicsLinksLabel";
            this.KekEvchristicsLinksLabel.Size = new System.Drawing.Size(150, 13);
            this.KekEvchristicsLinksLabel.TabIndex = 4;
            this.KekEvchristicsLinksLabel.Text = "Вложенные характеристики";
            // 
            // CodeAKUZNumBox
            // 
            this.CodeAKUZNumBox.Editing = false;
            this.CodeAKUZNumBox.Location = new System.Drawing.Point(184, 6);
            this.CodeAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.CodeAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.CodeAKUZNumBox.Name = "CodeAKUZNumBox";
            this.CodeAKUZNumBox.Size = new System.Drawing.Size(75, 20);
            this.CodeAKUZNumBox.TabIndex = 0;
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.Location = new System.Drawing.Point(184, 32);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Size = new System.Drawing.Size(569, 20);
            this.NameDbcTextBox.TabIndex = 1;
            // 
            // KekEvchristicsLinksDbcListView2
            // 
            this.KekEvchristicsLinksDbcListView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.KekEvchristicsLinksDbcListView2.ForceReadOnly = false;
            this.KekEvchristicsLinksDbcListView2.FullRowSelect = true;
            this.KekEvchristicsLinksDbcListView2.GridLines = true;
            this.KekEvchristicsLinksDbcListView2.HideSelection = false;
            this.KekEvchristicsLinksDbcListView2.ListContext = "ChildList";
            this.KekEvchristicsLinksDbcListView2.Location = new System.Drawing.Point(184, 58);
            this.KekEvchristicsLinksDbcListView2.Name = "KekEvchristicsLinksDbcListView2";
            this.KekEvchristicsLinksDbcListView2.SelectedObject = null;
            this.KekEvchristicsLinksDbcListView2.Size = new System.Drawing.Size(569, 149);
            this.KekEvchristicsLinksDbcListView2.StyleType = null;
            this.KekEvchristicsLinksDbcListView2.TabIndex = 2;
            this.KekEvchristicsLinksDbcListView2.UseCompatibleStateImageBehavior = false;
            this.KekEvchristicsLinksDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Код";
            this.columnHeader1.Width = 77;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Наименование";
            this.columnHeader2.Width = 469;
            // 
            // KeKEventResultListView
            // 
            this.KeKEventResultListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4});
            this.KeKEventResultListView.ForceReadOnly = false;
            this.KeKEventResultListView.FullRowSelect = true;
            this.KeKEventResultListView.GridLines = true;
            this.KeKEventResultListView.HideSelection = false;
            this.KeKEventResultListView.ListContext = "ChildList";
            this.KeKEventResultListView.Location = new System.Drawing.Point(184, 213);
            this.KeKEventResultListView.Name = "KeKEventResultListView";
            this.KeKEventResultListView.SelectedObject = null;
            this.KeKEventResultListView.Size = new System.Drawing.Size(569, 149);
            this.KeKEventResultListView.StyleType = null;
            this.KeKEventResultListView.TabIndex = 3;
            this.KeKEventResultListView.UseCompatibleStateImageBehavior = false;
            this.KeKEventResultListView.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Код";
            this.columnHeader3.Width = 77;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Наименование";
            this.columnHeader4.Width = 469;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 215);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(121, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Варианты заключений";
            // 
            // KekEvchristicsDicForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CodeLabel);
            this.Controls.Add(this.CodeAKUZNumBox);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.NameDbcTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.KekEvchristicsLinksLabel);
            this.Controls.Add(this.KeKEventResultListView);
            this.Controls.Add(this.KekEvchristicsLinksDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(758, 370);
            this.MinimumSize = new System.Drawing.Size(758, 370);
            this.Name = "KekEvchristicsDicForm";
            this.Size = new System.Drawing.Size(758, 370);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
