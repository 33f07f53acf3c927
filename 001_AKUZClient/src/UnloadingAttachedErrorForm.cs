/*
 * Shows one unloading attached error record, its numeric code and its text, in read-only fields on
 * an AKUZDataForm. The designer builds the controls, and CustomInitControls then ties each one to
 * an attribute of the entity the form's data path points at.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
	public class UnloadingAttachedErrorForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private AKUZNumBox CODEAKUZNumBox;
		private DbcTextBox COMMENTDbcTextBox;
		private Label CODELabel;
		private Label COMMENTLabel;
		/// <summary>
		/// Casts the form's current object, so opening the form on another entity type makes every
		/// access throw InvalidCastException.
		/// </summary>
		private AKUZ.Entities.UNLOADING_ATTACHED_ERROR UnloadingAttachedError
		{
			get
			{
				return (AKUZ.Entities.UNLOADING_ATTACHED_ERROR)this.DataObjectAtPath;
			}
		}
		public UnloadingAttachedErrorForm()
			: base()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Each control gets its attribute path before Connect registers it, and the designer
		/// limits the code box to 0 through 100.
		/// </summary>
		protected override void CustomInitControls()
		{
			CODEAKUZNumBox.SetDataPath(AKUZ.Entities.UNLOADING_ATTACHED_ERROR.siaCODE);
			this.Connect(CODEAKUZNumBox);
			COMMENTDbcTextBox.SetDataPath(AKUZ.Entities.UNLOADING_ATTACHED_ERROR.siaCOMMENT);
			this.Connect(COMMENTDbcTextBox);
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.CODELabel = new System.Windows.Forms.Label();
			this.COMMENTLabel = new System.Windows.Forms.Label();
			this.CODEAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.COMMENTDbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// CODELabel
			// 
			this.CODELabel.AutoSize = true;
			this.CODELabel.Location = new System.Drawing.Point(12, 12);
			this.CODELabel.Name = "CODELabel";
			this.CODELabel.Size = new System.Drawing.Size(70, 13);
			this.CODELabel.TabIndex = 2;
			this.CODELabel.Text = "Код ошибки:";
			// 
			// COMMENTLabel
			// 
			this.COMMENTLabel.AutoSize = true;
			this.COMMENTLabel.Location = new System.Drawing.Point(12, 38);
			this.COMMENTLabel.Name = "COMMENTLabel";
			this.COMMENTLabel.Size = new System.Drawing.Size(127, 13);
			this.COMMENTLabel.TabIndex = 4;
			this.COMMENTLabel.Text = "Наименование ошибки:";
			// 
			// CODEAKUZNumBox
			// 
			this.CODEAKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CODEAKUZNumBox.Editing = false;
			this.CODEAKUZNumBox.ForceReadOnly = true;
			this.CODEAKUZNumBox.Location = new System.Drawing.Point(145, 9);
			this.CODEAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.CODEAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.CODEAKUZNumBox.Name = "CODEAKUZNumBox";
			this.CODEAKUZNumBox.Size = new System.Drawing.Size(278, 20);
			this.CODEAKUZNumBox.TabIndex = 3;
			// 
			// COMMENTDbcTextBox
			// 
			this.COMMENTDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.COMMENTDbcTextBox.ForceReadOnly = true;
			this.COMMENTDbcTextBox.Location = new System.Drawing.Point(145, 38);
			this.COMMENTDbcTextBox.Multiline = true;
			this.COMMENTDbcTextBox.Name = "COMMENTDbcTextBox";
			this.COMMENTDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.COMMENTDbcTextBox.Size = new System.Drawing.Size(278, 145);
			this.COMMENTDbcTextBox.TabIndex = 5;
			// 
			// UnloadingAttachedErrorForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.CODELabel);
			this.Controls.Add(this.CODEAKUZNumBox);
			this.Controls.Add(this.COMMENTLabel);
			this.Controls.Add(this.COMMENTDbcTextBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MinimumSize = new System.Drawing.Size(435, 193);
			this.Name = "UnloadingAttachedErrorForm";
			this.Size = new System.Drawing.Size(435, 193);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
