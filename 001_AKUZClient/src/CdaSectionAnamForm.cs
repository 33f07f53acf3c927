/*
 * Shows and edits the single free-text anamnesis field of a CDA_SECTION_ANAM object in a panel
 * fixed at 490 by 110. The constructor creates a label and a multiline, scrollable text box.
 * CustomInitControls then binds that box to the siaAnamnez path and connects it, and this binding
 * is all the data handling the form does.
 */
using System.ComponentModel;
using AKUZ.Entities;
using PriteTra.UI;

namespace AKUZ.Client
{
    /// <summary>
    /// Содержимое части формы "Секция анамнеза заболевания" в ССД.
    /// </summary>
    public class CdaSectionAnamForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label AnamnezLabel;

        /// <summary>
        /// Данные формы о секции анамнеза заболевания
        /// </summary>
        private CDA_SECTION_ANAM CdaSectionAnam
        {
            get { return (CDA_SECTION_ANAM)DataObjectAtPath; }
        }
        
        public CdaSectionAnamForm()
        {
            InitializeComponent();
        }


        #region Инициализация элементов управления формы данными

        /// <summary>
        /// The path is set before Connect, the same order the other forms use for their controls.
        /// </summary>
        protected override void CustomInitControls()
        {
            AnamnezDbcTextBox.SetDataPath(CDA_SECTION_ANAM.siaAnamnez);
            Connect(AnamnezDbcTextBox);
        } 
        #endregion

        /// <summary>
        /// Освобождение ресурсов
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so the null check skips it, and
            // base.Dispose runs in either case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Forms Designer generated code
        private PriteTra.UI.DbcTextBox AnamnezDbcTextBox;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.AnamnezLabel = new System.Windows.Forms.Label();
            this.AnamnezDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // AnamnezLabel
            // 
            this.AnamnezLabel.AutoSize = true;
            this.AnamnezLabel.BackColor = System.Drawing.Color.Transparent;
            this.AnamnezLabel.Location = new System.Drawing.Point(3, 47);
            this.AnamnezLabel.Name = "AnamnezLabel";
            this.AnamnezLabel.Size = new System.Drawing.Size(124, 13);
            this.AnamnezLabel.TabIndex = 4;
            this.AnamnezLabel.Text = "Анамнез заболевания:";
            // 
            // AnamnezDbcTextBox
            // 
            this.AnamnezDbcTextBox.Location = new System.Drawing.Point(133, 3);
            this.AnamnezDbcTextBox.Multiline = true;
            this.AnamnezDbcTextBox.Name = "AnamnezDbcTextBox";
            this.AnamnezDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.AnamnezDbcTextBox.Size = new System.Drawing.Size(354, 104);
            this.AnamnezDbcTextBox.TabIndex = 5;
            // 
            // CdaSectionAnamForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.AnamnezLabel);
            this.Controls.Add(this.AnamnezDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(490, 110);
            this.MinimumSize = new System.Drawing.Size(490, 110);
            this.Name = "CdaSectionAnamForm";
            this.Size = new System.Drawing.Size(490, 110);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

    }
}
