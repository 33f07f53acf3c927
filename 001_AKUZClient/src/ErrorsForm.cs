/*
 * Read-only window for a block of result text. The constructor builds the designer layout and then
 * puts the caller's text into a docked, multiline, scrollable text box. Dispose frees the designer
 * container before handing off to the base form.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AKUZ.Client
{
    public class ErrorsForm : VCLib.Client.VCLibDataForm
    {
        private System.ComponentModel.IContainer components;
        private TextBox textBox1;

        /// <summary>
        /// The text is shown exactly as passed. Refresh forces the box to repaint at once with the
        /// new content.
        /// </summary>
        public ErrorsForm(string text)
        {
            this.InitializeComponent();

            this.textBox1.Text = text;
            this.textBox1.Refresh();
        }

        /// <summary>
        /// A fixed title reported to the base data form. It reads "information about the execution
        /// result".
        /// </summary>
        public override string Caption
        {
            get { return "Информация о результате выполнения"; }
        }

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null when the designer added no container-owned parts, so it is
            // only touched on the managed pass.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBox1 = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox1.Location = new System.Drawing.Point(0, 0);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox1.Size = new System.Drawing.Size(517, 352);
            this.textBox1.TabIndex = 0;
            // 
            // ErrorsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textBox1);
            this.EnableUserExtension = BaseDataForm.UserExtensionProperty.None;
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MinimumSize = new System.Drawing.Size(517, 352);
            this.Name = "ErrorsForm";
            this.Size = new System.Drawing.Size(517, 352);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
