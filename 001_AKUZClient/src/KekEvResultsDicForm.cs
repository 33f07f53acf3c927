/*
 * Card control for editing one KEK_EVENT_RESULTS_DIC record, with a numeric code, a name and a
 * short name. The constructor builds the controls through InitializeComponent, and the
 * CustomInitControls override then binds each editor to a field path of the record. The record
 * itself is obtained by casting DataObjectAtPath. The designer code limits the code box to 0–100
 * and fixes the control at 758×83 by giving it equal minimum, maximum and actual sizes.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;
using AKUZ.Common;

namespace AKUZ.Client
{
    /// <summary>
    /// Представление карточки КЭК на справочнике исходов закончившихся событий
    /// </summary>
    public class KekEvResultsDicForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Запись справочника, обрабатываемая представлением
        /// </summary>
        KEK_EVENT_RESULTS_DIC KekEvResultsDic { get { return (KEK_EVENT_RESULTS_DIC)DataObjectAtPath; } }

        #region Конструкторы
        public KekEvResultsDicForm()
        {
            InitializeComponent();
        }
        #endregion
        /// <summary>
        /// Runs after InitializeComponent has created the editors. Each editor gets its data path
        /// before it is passed to Connect, so every connected control already knows which record
        /// field it edits.
        /// </summary>
        protected override void CustomInitControls()
        {
            CodeAKUZNumBox.SetDataPath(KEK_EVENT_RESULTS_DIC.siaCode);
            Connect(CodeAKUZNumBox);

            NameDbcTextBox.SetDataPath(KEK_EVENT_RESULTS_DIC.siaName);
            Connect(NameDbcTextBox);

            ShortNameTextBox.SetDataPath(KEK_EVENT_RESULTS_DIC.siaShortName);
            Connect(ShortNameTextBox);
        }

        #region Dispose
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Standard dispose pattern: the container is released only on an explicit Dispose
            // (disposing is true), while base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.CodeLabel = new System.Windows.Forms.Label();
            this.NameLabel = new System.Windows.Forms.Label();
            this.CodeAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ShortNameTextBox = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CodeLabel
            // 
            this.CodeLabel.AutoSize = true;
            this.CodeLabel.Location = new System.Drawing.Point(7, 6);
            this.CodeLabel.Name = "CodeLabel";
            this.CodeLabel.Size = new System.Drawing.Size(29, 13);
            this.CodeLabel.TabIndex = 0;
            this.CodeLabel.Text = "Код:";
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(7, 34);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(86, 13);
            this.NameLabel.TabIndex = 2;
            this.NameLabel.Text = "Наименование:";
            // 
            // CodeAKUZNumBox
            // 
            this.CodeAKUZNumBox.Editing = false;
            this.CodeAKUZNumBox.Location = new System.Drawing.Point(145, 6);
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
            this.CodeAKUZNumBox.Size = new System.Drawing.Size(92, 20);
            this.CodeAKUZNumBox.TabIndex = 0;
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.Location = new System.Drawing.Point(145, 31);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Size = new System.Drawing.Size(610, 20);
            this.NameDbcTextBox.TabIndex = 1;
            // 
            // ShortNameTextBox
            // 
            this.ShortNameTextBox.Location = new System.Drawing.Point(145, 57);
            this.ShortNameTextBox.Name = "ShortNameTextBox";
            this.ShortNameTextBox.Size = new System.Drawing.Size(610, 20);
            this.ShortNameTextBox.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(115, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Сокр. наименование:";
            // 
            // KekEvResultsDicForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CodeLabel);
            this.Controls.Add(this.CodeAKUZNumBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ShortNameTextBox);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.NameDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(758, 83);
            this.MinimumSize = new System.Drawing.Size(758, 83);
            this.Name = "KekEvResultsDicForm";
            this.Size = new System.Drawing.Size(758, 83);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        /// <summary>
        /// Assigned only in InitializeComponent. They must exist before CustomInitControls uses
        /// them.
        /// </summary>
        private Label CodeLabel;
        private AKUZNumBox CodeAKUZNumBox;
        private DbcTextBox NameDbcTextBox;
        private Label NameLabel;
        private DbcTextBox ShortNameTextBox;
        private Label label1;
    }
}
