/*
 * Edit panel for a PHARM_GROUP record with a numeric code, a name and a multiline description. The
 * constructor builds a fixed-size layout, and CustomInitControls binds each of the three editors
 * to its column, setting the path before calling Connect.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;
using PHARM.Entities;

namespace PHARM.Client
{
	public class PharmGroupForm : PHARMDataForm
	{
		#region Windows Form Designer generated code
		private System.ComponentModel.IContainer components;

		private PHARM_GROUP PharmGroup
		{
			get
			{
				return (PHARM_GROUP)DataObjectAtPath;
			}
		}
		#region InitializeComponent
		/// <summary>
		/// Places the controls at fixed pixel positions. The decimal bit arrays limit the code box
		/// to the range 0 through 100. Equal minimum and maximum sizes hold the panel at 459 by
		/// 165.
		/// </summary>
		private void InitializeComponent() 
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PharmGroupForm));
			this.NameLabel = new System.Windows.Forms.Label();
			this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.DescrLabel = new System.Windows.Forms.Label();
			this.DescrDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.CodeLabel = new System.Windows.Forms.Label();
			this.CodePHARMNumBox = new PriteTra.UI.DbcNumBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// NameLabel
			// 
			this.NameLabel.AutoSize = true;
			this.NameLabel.Location = new System.Drawing.Point(14, 32);
			this.NameLabel.Name = "NameLabel";
			this.NameLabel.Size = new System.Drawing.Size(86, 13);
			this.NameLabel.TabIndex = 0;
			this.NameLabel.Text = "Наименование:";
			// 
			// NameDbcTextBox
			// 
			this.NameDbcTextBox.Location = new System.Drawing.Point(106, 29);
			this.NameDbcTextBox.Name = "NameDbcTextBox";
			this.NameDbcTextBox.Size = new System.Drawing.Size(349, 20);
			this.NameDbcTextBox.TabIndex = 1;
			// 
			// DescrLabel
			// 
			this.DescrLabel.AutoSize = true;
			this.DescrLabel.Location = new System.Drawing.Point(14, 58);
			this.DescrLabel.Name = "DescrLabel";
			this.DescrLabel.Size = new System.Drawing.Size(60, 13);
			this.DescrLabel.TabIndex = 2;
			this.DescrLabel.Text = "Описание:";
			// 
			// DescrDbcTextBox
			// 
			this.DescrDbcTextBox.Location = new System.Drawing.Point(106, 55);
			this.DescrDbcTextBox.Multiline = true;
			this.DescrDbcTextBox.Name = "DescrDbcTextBox";
			this.DescrDbcTextBox.Size = new System.Drawing.Size(349, 107);
			this.DescrDbcTextBox.TabIndex = 2;
			// 
			// CodeLabel
			// 
			this.CodeLabel.AutoSize = true;
			this.CodeLabel.Location = new System.Drawing.Point(14, 6);
			this.CodeLabel.Name = "CodeLabel";
			this.CodeLabel.Size = new System.Drawing.Size(29, 13);
			this.CodeLabel.TabIndex = 4;
			this.CodeLabel.Text = "Код:";
			// 
			// CodePHARMNumBox
			// 
			this.CodePHARMNumBox.Location = new System.Drawing.Point(106, 3);
			this.CodePHARMNumBox.MaxValue = new decimal(new int[] {
                                             100,
                                             0,
                                             0,
                                             0});
			this.CodePHARMNumBox.MinValue = new decimal(new int[] {
                                             0,
                                             0,
                                             0,
                                             0});
			this.CodePHARMNumBox.Name = "CodePHARMNumBox";
			this.CodePHARMNumBox.Size = new System.Drawing.Size(67, 20);
			this.CodePHARMNumBox.TabIndex = 0;
			// 
			// PharmGroupForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.NameLabel);
			this.Controls.Add(this.NameDbcTextBox);
			this.Controls.Add(this.DescrLabel);
			this.Controls.Add(this.DescrDbcTextBox);
			this.Controls.Add(this.CodeLabel);
			this.Controls.Add(this.CodePHARMNumBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(459, 165);
			this.MinimumSize = new System.Drawing.Size(459, 165);
			this.Name = "PharmGroupForm";
			this.Size = new System.Drawing.Size(459, 165);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
			}
		#endregion
		#endregion

		private PriteTra.UI.DbcTextBox NameDbcTextBox;
		private PriteTra.UI.DbcTextBox DescrDbcTextBox;

		public PharmGroupForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			#region BindDataColumns
			NameDbcTextBox.SetDataPath(PHARM_GROUP.siaName);
			
			Connect(NameDbcTextBox);

			DescrDbcTextBox.SetDataPath(PHARM_GROUP.siaDescr);
			
			Connect(DescrDbcTextBox);

			CodePHARMNumBox.SetDataPath(PHARM_GROUP.siaCode);
			
			Connect(CodePHARMNumBox);

			#endregion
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

		private System.Windows.Forms.Label NameLabel;
		private System.Windows.Forms.Label DescrLabel;
		private System.Windows.Forms.Label CodeLabel;
		private PriteTra.UI.DbcNumBox CodePHARMNumBox;
	}
}
