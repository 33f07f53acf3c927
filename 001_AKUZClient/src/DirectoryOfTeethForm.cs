/*
 * Editing panel for one DIRECTORY_OF_TEETH record. The constructor only builds a fixed 330 by 84
 * layout. CustomInitControls overrides the AKUZDataForm hook. It binds the tooth-number, roots and
 * parts combo boxes and the two numeric boxes, each to one attribute path on DIRECTORY_OF_TEETH,
 * and passes each control to Connect. Values then move between the record and the controls through
 * the base form.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.ORM;
using PriteTra.UI;
using AKUZ.Entities;
using STOR.Entities;
using PriteTra.Common;

namespace AKUZ.Client
{
	public class DirectoryOfTeethForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.DbcComboBoxTbl ToothNumberDbcComboBoxTbl;
        private PriteTra.UI.AKUZNumBox DoubleNumerationAKUZNumBox;
        private System.Windows.Forms.Label ToothNumberLabel;
        private System.Windows.Forms.Label DoubleNumerationLabel;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.AKUZNumBox DairyNumBox;
        private PriteTra.UI.DbcComboBoxTbl RootsComboBox;
        private PriteTra.UI.DbcComboBoxTbl PartsComboBox;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;

        /// <summary>
        /// Typed view of the base form's current data object. The explicit cast throws
        /// InvalidCastException if the form holds an object of another entity type.
        /// </summary>
        private DIRECTORY_OF_TEETH DirectoryOfTeeth
        {
            get { return (DIRECTORY_OF_TEETH)DataObjectAtPath; }
        }
      
		public DirectoryOfTeethForm()
		{
			InitializeComponent();
		}
      
        /// <summary>
        /// Each control receives its data path before it is handed to Connect. Keep that pairing
        /// and order for any control added here.
        /// </summary>
        protected override void CustomInitControls()
        {
            ToothNumberDbcComboBoxTbl.SetDataPath(DIRECTORY_OF_TEETH.sichToothNumber);
            Connect(ToothNumberDbcComboBoxTbl);

            // InitializeComponent limits both numeric boxes, this one and DairyNumBox, to the
            // range 0 through 100 through MinValue and MaxValue.
            DoubleNumerationAKUZNumBox.SetDataPath(DIRECTORY_OF_TEETH.siaDoubleNumeration);
            Connect(DoubleNumerationAKUZNumBox);

            DairyNumBox.SetDataPath(DIRECTORY_OF_TEETH.siaDairyDoubleNumeration);
            Connect(DairyNumBox);

            RootsComboBox.SetDataPath(DIRECTORY_OF_TEETH.sichNumberOfRoots);
            Connect(RootsComboBox);

            PartsComboBox.SetDataPath(DIRECTORY_OF_TEETH.sichNumberTops);
            Connect(PartsComboBox);
        }

        /// <summary>
        /// Nothing in InitializeComponent assigns components, so it can be null and is checked
        /// before disposal. base.Dispose runs whether disposing is true or false.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                if (components != null)
                    components.Dispose();

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ToothNumberLabel = new System.Windows.Forms.Label();
            this.DoubleNumerationLabel = new System.Windows.Forms.Label();
            this.ToothNumberDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.DoubleNumerationAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.label1 = new System.Windows.Forms.Label();
            this.DairyNumBox = new PriteTra.UI.AKUZNumBox();
            this.RootsComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.PartsComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ToothNumberLabel
            // 
            this.ToothNumberLabel.AutoSize = true;
            this.ToothNumberLabel.Location = new System.Drawing.Point(203, 7);
            this.ToothNumberLabel.Name = "ToothNumberLabel";
            this.ToothNumberLabel.Size = new System.Drawing.Size(70, 13);
            this.ToothNumberLabel.TabIndex = 0;
            this.ToothNumberLabel.Text = "Номер зуба:";
            // 
            // DoubleNumerationLabel
            // 
            this.DoubleNumerationLabel.AutoSize = true;
            this.DoubleNumerationLabel.Location = new System.Drawing.Point(3, 7);
            this.DoubleNumerationLabel.Name = "DoubleNumerationLabel";
            this.DoubleNumerationLabel.Size = new System.Drawing.Size(143, 13);
            this.DoubleNumerationLabel.TabIndex = 2;
            this.DoubleNumerationLabel.Text = "Двухцифровая нумерация:";
            // 
            // ToothNumberDbcComboBoxTbl
            // 
            this.ToothNumberDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ToothNumberDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ToothNumberDbcComboBoxTbl.Editing = false;
            this.ToothNumberDbcComboBoxTbl.FormattingEnabled = true;
            this.ToothNumberDbcComboBoxTbl.Location = new System.Drawing.Point(279, 3);
            this.ToothNumberDbcComboBoxTbl.Name = "ToothNumberDbcComboBoxTbl";
            this.ToothNumberDbcComboBoxTbl.ParentControl = null;
            this.ToothNumberDbcComboBoxTbl.Size = new System.Drawing.Size(45, 21);
            this.ToothNumberDbcComboBoxTbl.TabIndex = 1;
            // 
            // DoubleNumerationAKUZNumBox
            // 
            this.DoubleNumerationAKUZNumBox.Editing = false;
            this.DoubleNumerationAKUZNumBox.Location = new System.Drawing.Point(152, 4);
            this.DoubleNumerationAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DoubleNumerationAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DoubleNumerationAKUZNumBox.Name = "DoubleNumerationAKUZNumBox";
            this.DoubleNumerationAKUZNumBox.ParentControl = null;
            this.DoubleNumerationAKUZNumBox.Size = new System.Drawing.Size(45, 20);
            this.DoubleNumerationAKUZNumBox.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(255, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Двухцифровая нумерация (для молочных зубов):";
            // 
            // DairyNumBox
            // 
            this.DairyNumBox.Editing = false;
            this.DairyNumBox.Location = new System.Drawing.Point(279, 30);
            this.DairyNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DairyNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DairyNumBox.Name = "DairyNumBox";
            this.DairyNumBox.ParentControl = null;
            this.DairyNumBox.Size = new System.Drawing.Size(45, 20);
            this.DairyNumBox.TabIndex = 2;
            // 
            // RootsComboBox
            // 
            this.RootsComboBox.ChoiceAttributeMode = true;
            this.RootsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RootsComboBox.Editing = false;
            this.RootsComboBox.FormattingEnabled = true;
            this.RootsComboBox.Location = new System.Drawing.Point(260, 56);
            this.RootsComboBox.Name = "RootsComboBox";
            this.RootsComboBox.ParentControl = null;
            this.RootsComboBox.Size = new System.Drawing.Size(64, 21);
            this.RootsComboBox.TabIndex = 107;
            // 
            // PartsComboBox
            // 
            this.PartsComboBox.ChoiceAttributeMode = true;
            this.PartsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PartsComboBox.Editing = false;
            this.PartsComboBox.FormattingEnabled = true;
            this.PartsComboBox.Location = new System.Drawing.Point(84, 56);
            this.PartsComboBox.Name = "PartsComboBox";
            this.PartsComboBox.ParentControl = null;
            this.PartsComboBox.Size = new System.Drawing.Size(64, 21);
            this.PartsComboBox.TabIndex = 106;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(171, 59);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(83, 13);
            this.label13.TabIndex = 105;
            this.label13.Text = "Кол-во корней:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(3, 59);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(75, 13);
            this.label12.TabIndex = 104;
            this.label12.Text = "Кол-в частей:";
            // 
            // DirectoryOfTeethForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.RootsComboBox);
            this.Controls.Add(this.PartsComboBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.DairyNumBox);
            this.Controls.Add(this.ToothNumberLabel);
            this.Controls.Add(this.ToothNumberDbcComboBoxTbl);
            this.Controls.Add(this.DoubleNumerationLabel);
            this.Controls.Add(this.DoubleNumerationAKUZNumBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(330, 84);
            this.MinimumSize = new System.Drawing.Size(330, 84);
            this.Name = "DirectoryOfTeethForm";
            this.Size = new System.Drawing.Size(330, 84);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
