/*
 * Provides a fixed 313 by 58 panel that records a high obstetric risk as two drop-down choices:
 * the complication risk type and its assessment. The constructor builds and places both labelled
 * combo boxes, and CustomInitControls binds each to its HIGH_OBSTETRIC_RISK field and connects it
 * to the form; both boxes show a required indicator and accept only listed values.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Controls;
using VCLib.Entities;
using AKUZ.Entities;
using VCLib.Common;

namespace AKUZ.Client
{
	/// <summary>
	/// Высокий акушерский риск
	/// </summary>
	public class HighObstetricRiskForm : AKUZDataForm
	{
		#region Свойства

		/// <summary>
		/// высокий акушерский риск
		/// </summary>
		private HIGH_OBSTETRIC_RISK Risk
		{
			get
			{
				// A direct cast: null comes back as null, and an object of any other type throws
				// InvalidCastException.
				return (HIGH_OBSTETRIC_RISK) this.DataObjectAtPath;
			}
		}

		#endregion

		/// <summary>
		/// Конструктор
		/// </summary>
		public HighObstetricRiskForm()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Выполняет инициализацию компонентов на форме
		/// </summary>
		protected override void CustomInitControls()
		{
            this.TypeComboBox.SetDataPath(HIGH_OBSTETRIC_RISK.sichRiskType);
            this.Connect(this.TypeComboBox);

            this.LevelRiskComboBox.SetDataPath(HIGH_OBSTETRIC_RISK.sichRiskLevel);
            this.Connect(this.LevelRiskComboBox);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				// InitializeComponent never assigns components, so this check keeps Dispose from
				// dereferencing null.
				if(components != null)
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private System.ComponentModel.IContainer components;
		private DbcComboBoxTbl TypeComboBox;
		private DbcComboBoxTbl LevelRiskComboBox;
		private System.Windows.Forms.Label TypeLabel;
		private System.Windows.Forms.Label LevelLabel;
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            this.TypeLabel = new System.Windows.Forms.Label();
            this.LevelLabel = new System.Windows.Forms.Label();
            this.TypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.LevelRiskComboBox = new PriteTra.UI.DbcComboBoxTbl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // TypeLabel
            // 
            this.TypeLabel.AutoSize = true;
            this.TypeLabel.Location = new System.Drawing.Point(50, 8);
            this.TypeLabel.Name = "TypeLabel";
            this.TypeLabel.Size = new System.Drawing.Size(100, 13);
            this.TypeLabel.TabIndex = 8;
            this.TypeLabel.Text = "Риск осложнений:";
            // 
            // LevelLabel
            // 
            this.LevelLabel.AutoSize = true;
            this.LevelLabel.Location = new System.Drawing.Point(224, 8);
            this.LevelLabel.Name = "LevelLabel";
            this.LevelLabel.Size = new System.Drawing.Size(48, 13);
            this.LevelLabel.TabIndex = 10;
            this.LevelLabel.Text = "Оценка:";
            // 
            // TypeComboBox
            // 
            this.TypeComboBox.ChoiceAttributeMode = true;
            this.TypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TypeComboBox.FormattingEnabled = true;
            this.TypeComboBox.Location = new System.Drawing.Point(14, 31);
            this.TypeComboBox.Name = "TypeComboBox";
            this.TypeComboBox.RequiredIndicate = true;
            this.TypeComboBox.Size = new System.Drawing.Size(169, 21);
            this.TypeComboBox.TabIndex = 0;
            // 
            // LevelRiskComboBox
            // 
            this.LevelRiskComboBox.ChoiceAttributeMode = true;
            this.LevelRiskComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LevelRiskComboBox.FormattingEnabled = true;
            this.LevelRiskComboBox.Location = new System.Drawing.Point(189, 31);
            this.LevelRiskComboBox.Name = "LevelRiskComboBox";
            this.LevelRiskComboBox.RequiredIndicate = true;
            this.LevelRiskComboBox.Size = new System.Drawing.Size(121, 21);
            this.LevelRiskComboBox.TabIndex = 1;
            // 
            // HighObstetricRiskForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TypeLabel);
            this.Controls.Add(this.TypeComboBox);
            this.Controls.Add(this.LevelLabel);
            this.Controls.Add(this.LevelRiskComboBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(313, 58);
            this.MinimumSize = new System.Drawing.Size(313, 58);
            this.Name = "HighObstetricRiskForm";
            this.Size = new System.Drawing.Size(313, 58);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
