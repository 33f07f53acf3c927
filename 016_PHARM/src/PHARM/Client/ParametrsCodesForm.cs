/*
 * Edit panel for a PARAMETRS_CODES record. Two text boxes, one per code column, are placed at
 * fixed positions. The constructor builds the layout, and CustomInitControls then binds each box
 * to its column.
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
	public class ParametrsCodesForm : PHARMDataForm
	{
		#region Windows Form Designer generated code
		private System.ComponentModel.IContainer components;


		/// <summary>
		/// Casts the form's current data object, so an object of any other type throws
		/// InvalidCastException.
		/// </summary>
		private PARAMETRS_CODES ParametrsCodes
		{
			get
			{
				return (PARAMETRS_CODES)DataObjectAtPath;
			}
		}
		

		private PriteTra.UI.DbcTextBox    CodeDbcTextBox;
		private PriteTra.UI.DbcTextBox   DictionaryCodeDbcTextBox;
		
		private System.Windows.Forms.Label    CodeLabel;
		private System.Windows.Forms.Label   DictionaryCodeLabel;

		#region InitializeComponent
		private void InitializeComponent() 
		{
			CodeLabel	= new System.Windows.Forms.Label();
			DictionaryCodeLabel = new System.Windows.Forms.Label();
			CodeDbcTextBox = new PriteTra.UI.DbcTextBox();
			DictionaryCodeDbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// CodeLabel
			// 
			this.CodeLabel.AutoSize = true;
			this.CodeLabel.Location = new System.Drawing.Point(12, 10);
			this.CodeLabel.Name = "CodeLabel";
			this.CodeLabel.Size = new System.Drawing.Size(29, 13);
			this.CodeLabel.TabIndex = 0;
			this.CodeLabel.Text = "Код:";
			// 
			// DictionaryCodeLabel
			// 
			this.DictionaryCodeLabel.AutoSize = true;
			this.DictionaryCodeLabel.Location = new System.Drawing.Point(12, 35);
			this.DictionaryCodeLabel.Name = "DictionaryCodeLabel";
			this.DictionaryCodeLabel.Size = new System.Drawing.Size(97, 13);
			this.DictionaryCodeLabel.TabIndex = 2;
			this.DictionaryCodeLabel.Text = "Код справочника:";
			// 
			// CodeDbcTextBox
			// 
			this.CodeDbcTextBox.Location = new System.Drawing.Point(115, 7);
			this.CodeDbcTextBox.Name = "CodeDbcTextBox";
			this.CodeDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.CodeDbcTextBox.TabIndex = 1;
			// 
			// DictionaryCodeDbcTextBox
			// 
			this.DictionaryCodeDbcTextBox.Location = new System.Drawing.Point(115, 32);
			this.DictionaryCodeDbcTextBox.Name = "DictionaryCodeDbcTextBox";
			this.DictionaryCodeDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.DictionaryCodeDbcTextBox.TabIndex = 3;
			// 
			// ParametrsCodesForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.CodeLabel);
			this.Controls.Add(this.CodeDbcTextBox);
			this.Controls.Add(this.DictionaryCodeLabel);
			this.Controls.Add(this.DictionaryCodeDbcTextBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.None;
			this.MaximumSize = new System.Drawing.Size(346, 57);
			this.MinimumSize = new System.Drawing.Size(346, 57);
			this.Name = "ParametrsCodesForm";
			this.Size = new System.Drawing.Size(346, 57);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
			}
		#endregion

		#endregion

		public ParametrsCodesForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			#region BindDataColumns
			// Each box gets its column path first and is then passed to Connect. The second box
			// repeats the same two steps.
			CodeDbcTextBox.SetDataPath(PARAMETRS_CODES.siaCode);
			
			Connect(CodeDbcTextBox);

			DictionaryCodeDbcTextBox.SetDataPath(PARAMETRS_CODES.siaDictionaryCode);
			
			Connect(DictionaryCodeDbcTextBox);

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
	}
}
