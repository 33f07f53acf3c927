/*
 * Builds an edit form for a warranty program group rate, with two inputs: an effective date and a
 * numeric ratio. Each input is bound to a field of WARRANTY_PROGRAM_GROUP_RATE. The constructor
 * creates and places the controls in InitializeComponent. The CustomInitControls override then
 * gives each control its data path and connects it to the form.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI;
using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Summary description for WarrantyProgramGroupRateForm.
	/// </summary>
	public class WarrantyProgramGroupRateForm : AKUZDataForm
	{
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
 
		private PriteTra.UI.VCLibDateBox EffectiveDateDTP;
		/// <summary>
		/// InitializeComponent turns on CheckRange for this box and sets its limits to 0 through
		/// 9999999.
		/// </summary>
		private PriteTra.UI.DbcNumBox Ratio2NumBox;

		private System.ComponentModel.IContainer components = null;

		public WarrantyProgramGroupRateForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			EffectiveDateDTP.SetDataPath(WARRANTY_PROGRAM_GROUP_RATE.siaEffectiveDate);
			this.Connect(EffectiveDateDTP);

			Ratio2NumBox.SetDataPath(WARRANTY_PROGRAM_GROUP_RATE.siaRatio2);
			this.Connect(Ratio2NumBox);
		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WarrantyProgramGroupRateForm));
            this.EffectiveDateDTP = new PriteTra.UI.VCLibDateBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.Ratio2NumBox = new PriteTra.UI.DbcNumBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EffectiveDateDTP
            // 
            this.EffectiveDateDTP.DataObject = null;
            this.EffectiveDateDTP.Editing = true;
            this.EffectiveDateDTP.EditTextInShortDateFromat = true;
            this.EffectiveDateDTP.Location = new System.Drawing.Point(136, 12);
            this.EffectiveDateDTP.Name = "EffectiveDateDTP";
            this.EffectiveDateDTP.ParentControl = null;
            this.EffectiveDateDTP.Size = new System.Drawing.Size(127, 20);
            this.EffectiveDateDTP.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(129, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Дата вступления в силу";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 41);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(107, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Коэффициент (инд.)";
            // 
            // Ratio2NumBox
            // 
            this.Ratio2NumBox.CheckRange = true;
            this.Ratio2NumBox.Location = new System.Drawing.Point(136, 38);
            this.Ratio2NumBox.MaxValue = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.Ratio2NumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Ratio2NumBox.Name = "Ratio2NumBox";
            this.Ratio2NumBox.ParentControl = null;
            this.Ratio2NumBox.Size = new System.Drawing.Size(80, 20);
            this.Ratio2NumBox.TabIndex = 3;
            this.Ratio2NumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // WarrantyProgramGroupRateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Ratio2NumBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.EffectiveDateDTP);
            this.Controls.Add(this.label2);
            this.Name = "WarrantyProgramGroupRateForm";
            this.Size = new System.Drawing.Size(276, 80);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

 
	}
}
