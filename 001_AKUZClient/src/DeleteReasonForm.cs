/*
 * Modal dialog that asks why a record is being rejected or deleted and returns the answer through
 * ReasonText and TypeDeleteReason. The constructor picks the prompt by delete type. In DeleteEntry
 * mode it also fills a drop-down from the TypeDeleteReason choices of ENTRY_HISTORY, and the text
 * box is editable only while the item tagged 4 is selected. OnClosing checks the input before an
 * OK close and stores the results. A Cancel close is never blocked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.Description.Realization;

namespace AKUZ.Client
{
    public class DeleteReasonForm : Form
    {
        /// <summary>
        /// Sets the prompt and title, and decides whether the reason is typed or picked from a
        /// list.
        /// </summary>
        public enum DeleteType
        {
            Rejection,
            DeleteEntry,
            DeleteDirection
        }

        private System.ComponentModel.IContainer components;
        private Label label1;
        private Button OkButton;
        private Button cancelButton;
        private ComboBox comboBoxDelReason;
        private ErrorProvider errorProvider1;
        public TextBox ReasonTextBox;

        /// <summary>
        /// Keeps the text typed for item 4 while another item is selected, so it comes back when
        /// item 4 is chosen again.
        /// </summary>
        string tmpReason = "";
        /// <summary>
        /// Rejection keeps the designer's label and title and shows only the text box.
        /// </summary>
        public DeleteReasonForm(DeleteType deleteType = DeleteType.Rejection)
        {
            InitializeComponent();
            switch (deleteType)
            {
                case DeleteType.Rejection:
                    label1.Text = "Укажите причину отбраковки:";
                    break;
                case DeleteType.DeleteEntry:
                    label1.Text = "Причина:";
                    Text = "Удаление записи";
                    ReasonTextBox.ReadOnly = true;
                    comboBoxDelReason.Visible = true;
                    // Each choice pair is shown by its value and tagged with its key, which
                    // becomes TypeDeleteReason.
                    var descAttr = (PriteTra.Description.Realization.ChoiceAttributeDescription)BaseObject.GetObjectDescription("AKUZ.ENTRY_HISTORY").Attributes["TypeDeleteReason"];
                    foreach (var pair in descAttr.Pairs)
                        comboBoxDelReason.Items.Add(new ComboItem(pair.Value, pair.Key));
                    break;
                case DeleteType.DeleteDirection:
                    label1.Text = "Укажите причину удаления:";
                    Text = "Удаление направления";
                    break;

                default:
                    break;
            }
        }

        public string ReasonText { get; set; }
        public int? TypeDeleteReason { get; set; }

        protected override void OnClosing(CancelEventArgs e)
        {
            var result = ReasonTextBox.Text.Trim();
            // With no list shown, any non-blank trimmed text is enough for OK.
            if (!comboBoxDelReason.Visible)
            {
                if (DialogResult == DialogResult.OK && result.Length == 0)
                {
                    errorProvider1.SetError(ReasonTextBox, "Не указана причина");
                    e.Cancel = true;
                }
                else
                {
                    ReasonText = result;
                    e.Cancel = false;
                }
            }
            else
            {
                var selItem = comboBoxDelReason.SelectedItem as ComboItem;
                // Item 4 needs more than four characters after trimming: "test" is refused,
                // "tests" passes.
                if (selItem == null || ((int)selItem.Tag == 4 && result.Length <= 4))
                {
                    errorProvider1.SetError(ReasonTextBox, "Не указана или слишком короткая причина");
                    e.Cancel = true;
                }
                else
                {
                    if (DialogResult == DialogResult.OK)
                    {
                        TypeDeleteReason = (int)selItem.Tag;
                        // Item 4 returns the typed text; other items return their display string
                        // as the reason.
                        if ((int)selItem.Tag == 4)
                            ReasonText = result;
                        else ReasonText = selItem.DisplayString;
                        e.Cancel = false;
                    }
                }
            }
            // Clears any cancel set above, so Cancel always closes even with an error shown.
            if (DialogResult == DialogResult.Cancel)
                e.Cancel = false;
            base.OnClosing(e);
        }

        /// <summary>
        /// Editing is enabled only for item 4; any other selection hides the typed text and moves
        /// focus to OK.
        /// </summary>
        private void comboBoxDelReason_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((int)(comboBoxDelReason.SelectedItem as ComboItem).Tag == 4)
            {
                ReasonTextBox.ReadOnly = false;
                ReasonTextBox.Text = tmpReason;
                ReasonTextBox.Select();
            }
            else
            {
                errorProvider1.SetError(ReasonTextBox, "");
                // Saves the text only if the box was editable, meaning item 4 was selected, so
                // switching between other items keeps the stored text.
                if (!ReasonTextBox.ReadOnly)
                    tmpReason = ReasonTextBox.Text;
                ReasonTextBox.ReadOnly = true;
                ReasonTextBox.Text = "";
                OkButton.Select();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.OkButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.ReasonTextBox = new System.Windows.Forms.TextBox();
            this.comboBoxDelReason = new System.Windows.Forms.ComboBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(160, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Укажите причину отбраковки:";
            // 
            // OkButton
            // 
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkButton.Location = new System.Drawing.Point(222, 93);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 23);
            this.OkButton.TabIndex = 2;
            this.OkButton.Text = "OK";
            this.OkButton.UseVisualStyleBackColor = true;
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(306, 93);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 3;
            this.cancelButton.Text = "Отмена";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // ReasonTextBox
            // 
            this.ReasonTextBox.Location = new System.Drawing.Point(15, 33);
            this.ReasonTextBox.Multiline = true;
            this.ReasonTextBox.Name = "ReasonTextBox";
            this.ReasonTextBox.Size = new System.Drawing.Size(366, 56);
            this.ReasonTextBox.TabIndex = 1;
            // 
            // comboBoxDelReason
            // 
            this.comboBoxDelReason.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDelReason.FormattingEnabled = true;
            this.comboBoxDelReason.Location = new System.Drawing.Point(74, 7);
            this.comboBoxDelReason.Name = "comboBoxDelReason";
            this.comboBoxDelReason.Size = new System.Drawing.Size(306, 21);
            this.comboBoxDelReason.TabIndex = 0;
            this.comboBoxDelReason.Visible = false;
            this.comboBoxDelReason.SelectedIndexChanged += comboBoxDelReason_SelectedIndexChanged;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // DeleteReasonForm
            // 
            this.AcceptButton = this.OkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(399, 124);
            this.Controls.Add(this.comboBoxDelReason);
            this.Controls.Add(this.ReasonTextBox);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(415, 163);
            this.MinimizeBox = false;
            this.Name = "DeleteReasonForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Причина удаления";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
