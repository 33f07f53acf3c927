/*
 * Edits one KEK_EVCHRISTICS_SUB_DIC record: its code, name and short name, plus a read-only link
 * to its parent KEK_EVCHRISTICS_MAIN_DIC record. The constructor lays out the controls.
 * CustomInitControls then binds each of the four to an attribute path and registers it with
 * Connect. Dispose releases the container before calling the base class.
 */
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.Common;

namespace AKUZ.Client
{
    /// <summary>
    /// Summary description for KekEvchristicsSubDicForm.
    /// </summary>
    public class KekEvchristicsSubDicForm : AKUZDataForm
    {
        // Глобал данные
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Uses the same 0 to 100 code range as the main dictionary form.
        /// </summary>
        private PriteTra.UI.AKUZNumBox CodeAKUZNumBox;
        private PriteTra.UI.DbcTextBox NameDbcTextBox;
        private System.Windows.Forms.Label CodeLabel;
        private System.Windows.Forms.Label NameLabel;
        private PriteTra.UI.DbcTextBox ShortNameTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label EventCharactericticsLabel;
        /// <summary>
        /// Shows the parent record reached by sipKekEvchristicsMainDic. ForceReadOnly is set in
        /// InitializeComponent, so the link is displayed but not edited here.
        /// </summary>
        private PriteTra.UI.VCLibLinkBox EventCharacteristicsLinkBox;

        // Доступ к текущему объекту
        KEK_EVCHRISTICS_SUB_DIC KekEvchristicsSubDic => (KEK_EVCHRISTICS_SUB_DIC)DataObjectAtPath;

        public KekEvchristicsSubDicForm()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Привязка компонента CodeAKUZNumBox к атрибуту Code вида [KEK_EVCHRISTICS_SUB_DIC.siaCode] 
            CodeAKUZNumBox.SetDataPath(KEK_EVCHRISTICS_SUB_DIC.siaCode);
            Connect(CodeAKUZNumBox);
            // Привязка компонента NameDbcTextBox к атрибуту Name вида [KEK_EVCHRISTICS_SUB_DIC.siaName] 
            NameDbcTextBox.SetDataPath(KEK_EVCHRISTICS_SUB_DIC.siaName);
            Connect(NameDbcTextBox);
            // Привязка компонента ShortNameTextBox к атрибуту ShortName вида [KEK_EVCHRISTICS_SUB_DIC.siaShortName] 
            ShortNameTextBox.SetDataPath(KEK_EVCHRISTICS_SUB_DIC.siaShortName);
            Connect(ShortNameTextBox);
            // Привязка компонента EventCharacteristicsLinkBox к отношению KekEvchristicsMainDic с классом KEK_EVCHRISTICS_SUB_DIC
            // вида [KEK_EVCHRISTICS_SUB_DIC.sipKekEvchristicsMainDic]
            EventCharacteristicsLinkBox.SetDataPath(KEK_EVCHRISTICS_SUB_DIC.sipKekEvchristicsMainDic);
            // The link box takes the sip attribute directly, while the list views on the main form
            // get a new Path.
            Connect(EventCharacteristicsLinkBox);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Disposal is skipped when the container is null.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Rows stack at y 15, 41, 66 and 92, each 20 high, so the last ends at 112 within the
        /// fixed 124-pixel height. Tab order follows the same rows, 0 to 3, starting with the
        /// parent link.
        /// </summary>
        private void InitializeComponent()
        {
            this.CodeLabel = new System.Windows.Forms.Label();
            this.NameLabel = new System.Windows.Forms.Label();
            this.CodeAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ShortNameTextBox = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.EventCharactericticsLabel = new System.Windows.Forms.Label();
            this.EventCharacteristicsLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CodeLabel
            // 
            this.CodeLabel.AutoSize = true;
            this.CodeLabel.Location = new System.Drawing.Point(7, 41);
            this.CodeLabel.Name = "CodeLabel";
            this.CodeLabel.Size = new System.Drawing.Size(29, 13);
            this.CodeLabel.TabIndex = 0;
            this.CodeLabel.Text = "Код:";
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(7, 69);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(86, 13);
            this.NameLabel.TabIndex = 2;
            this.NameLabel.Text = "Наименование:";
            // 
            // CodeAKUZNumBox
            // 
            this.CodeAKUZNumBox.Editing = false;
            this.CodeAKUZNumBox.Location = new System.Drawing.Point(145, 41);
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
            this.CodeAKUZNumBox.TabIndex = 1;
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.Location = new System.Drawing.Point(145, 66);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Size = new System.Drawing.Size(610, 20);
            this.NameDbcTextBox.TabIndex = 2;
            // 
            // ShortNameTextBox
            // 
            this.ShortNameTextBox.Location = new System.Drawing.Point(145, 92);
            this.ShortNameTextBox.Name = "ShortNameTextBox";
            this.ShortNameTextBox.Size = new System.Drawing.Size(610, 20);
            this.ShortNameTextBox.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 95);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(115, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Сокр. наименование:";
            // 
            // EventCharactericticsLabel
            // 
            this.EventCharactericticsLabel.AutoSize = true;
            this.EventCharactericticsLabel.Location = new System.Drawing.Point(7, 18);
            this.EventCharactericticsLabel.Name = "EventCharactericticsLabel";
            this.EventCharactericticsLabel.Size = new System.Drawing.Size(134, 13);
            this.EventCharactericticsLabel.TabIndex = 4;
            this.EventCharactericticsLabel.Text = "Базовая характеристика";
            // 
            // EventCharacteristicsLinkBox
            // 
            this.EventCharacteristicsLinkBox.EnteredText = "";
            this.EventCharacteristicsLinkBox.ForceReadOnly = true;
            this.EventCharacteristicsLinkBox.Location = new System.Drawing.Point(145, 15);
            this.EventCharacteristicsLinkBox.Name = "EventCharacteristicsLinkBox";
            this.EventCharacteristicsLinkBox.Size = new System.Drawing.Size(610, 20);
            this.EventCharacteristicsLinkBox.TabIndex = 0;
            // 
            // KekEvchristicsSubDicForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.EventCharactericticsLabel);
            this.Controls.Add(this.EventCharacteristicsLinkBox);
            this.Controls.Add(this.CodeLabel);
            this.Controls.Add(this.CodeAKUZNumBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ShortNameTextBox);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.NameDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(758, 124);
            this.MinimumSize = new System.Drawing.Size(758, 124);
            this.Name = "KekEvchristicsSubDicForm";
            this.Size = new System.Drawing.Size(758, 124);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
