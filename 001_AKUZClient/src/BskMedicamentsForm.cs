/*
 * Edit form for one BSK_MEDICAMENTS object. In CustomInitControls, each input control is bound to
 * one attribute or reference of that object with SetDataPath and then registered with Connect.
 * Loading and saving the values is left to the base form.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.Common;
using PriteTra.UI.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public class BskMedicamentsForm : AKUZDataForm
	{
		private IContainer components;
		private VCLibLinkBox CMnnVCLibLinkBox;
		private Label CMnnLabel;
		private VCLibLinkBox DoseViewVCLibLinkBox;
		private Label DoseViewLabel;
		/// <summary>
		/// The designer limits this value to the range 0 to 100.
		/// </summary>
		private AKUZNumBox SingleDoseAKUZNumBox;
		private Label SingleDoseLabel;
		private DbcBitCheckedListBox MultiplicityDbcBitCheckedListBox;
		private Label MultiplicityLabel;
		private DbcCheckBox ActiveCheckBox;

        /// <summary>
        /// Casts the bound object and throws if the form is bound to an object of another type.
        /// </summary>
        private BSK_MEDICAMENTS BskMedicaments
        {
            get
            {
                return (BSK_MEDICAMENTS)DataObjectAtPath;
            }
        }
        
        public BskMedicamentsForm()
        {
        	InitializeComponent();
        }
        
        protected override void CustomInitControls()
        {
            // Each control needs its path set before Connect, so that it is registered already
            // bound to its attribute.
            CMnnVCLibLinkBox.SetDataPath(BSK_MEDICAMENTS.sipCMnn);
            Connect(CMnnVCLibLinkBox);
            
            DoseViewVCLibLinkBox.SetDataPath(BSK_MEDICAMENTS.sipDoseView);
            Connect(DoseViewVCLibLinkBox);
            
            SingleDoseAKUZNumBox.SetDataPath(BSK_MEDICAMENTS.siaSingleDose);
            Connect(SingleDoseAKUZNumBox);
            
            // Multiplicity is edited as a set of checkboxes bound to one attribute.
            MultiplicityDbcBitCheckedListBox.SetDataPath(BSK_MEDICAMENTS.sichMultiplicity);
            Connect(MultiplicityDbcBitCheckedListBox);
            
            ActiveCheckBox.SetDataPath(BSK_MEDICAMENTS.siaActive);
            Connect(ActiveCheckBox);
        }
		
		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BskMedicamentsForm));
			this.CMnnLabel = new System.Windows.Forms.Label();
			this.DoseViewLabel = new System.Windows.Forms.Label();
			this.SingleDoseLabel = new System.Windows.Forms.Label();
			this.MultiplicityLabel = new System.Windows.Forms.Label();
			this.CMnnVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DoseViewVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.SingleDoseAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.MultiplicityDbcBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
			this.ActiveCheckBox = new PriteTra.UI.DbcCheckBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			this.CMnnLabel.AutoSize = true;
			this.CMnnLabel.Location = new System.Drawing.Point(12, 13);
			this.CMnnLabel.Name = "CMnnLabel";
			this.CMnnLabel.Size = new System.Drawing.Size(35, 13);
			this.CMnnLabel.TabIndex = 0;
			this.CMnnLabel.Text = "МНН:";
			this.DoseViewLabel.AutoSize = true;
			this.DoseViewLabel.Location = new System.Drawing.Point(12, 65);
			this.DoseViewLabel.Name = "DoseViewLabel";
			this.DoseViewLabel.Size = new System.Drawing.Size(94, 13);
			this.DoseViewLabel.TabIndex = 2;
			this.DoseViewLabel.Text = "Виды дозировки:";
			this.SingleDoseLabel.AutoSize = true;
			this.SingleDoseLabel.Location = new System.Drawing.Point(12, 39);
			this.SingleDoseLabel.Name = "SingleDoseLabel";
			this.SingleDoseLabel.Size = new System.Drawing.Size(80, 13);
			this.SingleDoseLabel.TabIndex = 4;
			this.SingleDoseLabel.Text = "Разовая доза:";
			this.MultiplicityLabel.AutoSize = true;
			this.MultiplicityLabel.Location = new System.Drawing.Point(12, 88);
			this.MultiplicityLabel.Name = "MultiplicityLabel";
			this.MultiplicityLabel.Size = new System.Drawing.Size(63, 13);
			this.MultiplicityLabel.TabIndex = 6;
			this.MultiplicityLabel.Text = "Кратность:";
			this.CMnnVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.CMnnVCLibLinkBox.EnteredText = "";
			this.CMnnVCLibLinkBox.Location = new System.Drawing.Point(112, 10);
			this.CMnnVCLibLinkBox.Name = "CMnnVCLibLinkBox";
			this.CMnnVCLibLinkBox.Size = new System.Drawing.Size(352, 20);
			this.CMnnVCLibLinkBox.TabIndex = 0;
			this.DoseViewVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DoseViewVCLibLinkBox.EnteredText = "";
			this.DoseViewVCLibLinkBox.Location = new System.Drawing.Point(112, 62);
			this.DoseViewVCLibLinkBox.Name = "DoseViewVCLibLinkBox";
			this.DoseViewVCLibLinkBox.Size = new System.Drawing.Size(352, 20);
			this.DoseViewVCLibLinkBox.TabIndex = 2;
			this.SingleDoseAKUZNumBox.Editing = false;
			this.SingleDoseAKUZNumBox.Location = new System.Drawing.Point(112, 36);
			this.SingleDoseAKUZNumBox.MaxValue = new decimal(new int[] {
									100,
									0,
									0,
									0});
			this.SingleDoseAKUZNumBox.MinValue = new decimal(new int[] {
									0,
									0,
									0,
									0});
			this.SingleDoseAKUZNumBox.Name = "SingleDoseAKUZNumBox";
			this.SingleDoseAKUZNumBox.Size = new System.Drawing.Size(77, 20);
			this.SingleDoseAKUZNumBox.TabIndex = 1;
			this.MultiplicityDbcBitCheckedListBox.CheckOnClick = true;
			this.MultiplicityDbcBitCheckedListBox.Cursor = System.Windows.Forms.Cursors.Default;
			this.MultiplicityDbcBitCheckedListBox.ItemsList = null;
			this.MultiplicityDbcBitCheckedListBox.Location = new System.Drawing.Point(112, 88);
			this.MultiplicityDbcBitCheckedListBox.Name = "MultiplicityDbcBitCheckedListBox";
			this.MultiplicityDbcBitCheckedListBox.Size = new System.Drawing.Size(77, 94);
			this.MultiplicityDbcBitCheckedListBox.TabIndex = 3;
			this.ActiveCheckBox.AutoSize = true;
			this.ActiveCheckBox.Location = new System.Drawing.Point(396, 88);
			this.ActiveCheckBox.Name = "ActiveCheckBox";
			this.ActiveCheckBox.Size = new System.Drawing.Size(68, 17);
			this.ActiveCheckBox.TabIndex = 4;
			this.ActiveCheckBox.Text = "Активно";
			this.ActiveCheckBox.UseVisualStyleBackColor = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ActiveCheckBox);
			this.Controls.Add(this.CMnnLabel);
			this.Controls.Add(this.CMnnVCLibLinkBox);
			this.Controls.Add(this.DoseViewLabel);
			this.Controls.Add(this.DoseViewVCLibLinkBox);
			this.Controls.Add(this.SingleDoseLabel);
			this.Controls.Add(this.SingleDoseAKUZNumBox);
			this.Controls.Add(this.MultiplicityLabel);
			this.Controls.Add(this.MultiplicityDbcBitCheckedListBox);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.MaximumSize = new System.Drawing.Size(468, 184);
			this.MinimumSize = new System.Drawing.Size(468, 184);
			this.Name = "BskMedicamentsForm";
			this.Size = new System.Drawing.Size(468, 184);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
