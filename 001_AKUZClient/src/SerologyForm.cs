/*
 * Edits a SEROLOGY record in a fixed 796×53 panel with a date box, five drop-down lists and a
 * check box. The constructor builds and places the controls through InitializeComponent.
 * CustomInitControls then gives each control a data path and hands it to Connect. The Serology
 * property reads the record by casting the base DataObjectAtPath.
 */
using System.Windows;
using System.Windows.Forms;

using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Класс формы обрабатывает данные <code>AKUZ.Entities.SEROLOGY</code>.
	/// </summary>
	public class SerologyForm : AKUZDataForm
	{
		#region Components Fields

		private System.ComponentModel.IContainer components;

		#endregion

		/// <summary>
		/// Only these combo boxes, the date box and the check box get data paths; the labels are
		/// fixed captions.
		/// </summary>
		private PriteTra.UI.DbcComboBoxTbl RwDbcComboBoxTbl;
		private PriteTra.UI.DbcComboBoxTbl HIVDbcComboBoxTbl;
		private PriteTra.UI.DbcComboBoxTbl HBsDbcComboBoxTbl;
		private PriteTra.UI.DbcComboBoxTbl HCVDbcComboBoxTbl;
		private PriteTra.UI.DbcComboBoxTbl AppearanceDbcComboBoxTbl;
		private PriteTra.UI.VCLibDateBox AppearanceDateVCLibDateBox;
		private System.Windows.Forms.Label RwLabel;
		private System.Windows.Forms.Label HIVLabel;
		private System.Windows.Forms.Label HBsLabel;
		private System.Windows.Forms.Label HCVLabel;
		private System.Windows.Forms.Label AppearanceLabel;
	    private System.Windows.Forms.Label AppearanceDateLabel;
		private PriteTra.UI.DbcCheckBox HusbandCheckBox;

		/// <summary>
		/// Обрабатываемые данные.
		/// </summary>
		private AKUZ.Entities.SEROLOGY Serology
		{
			// The cast throws InvalidCastException if the object at the path is not a SEROLOGY.
			get { return (AKUZ.Entities.SEROLOGY)base.DataObjectAtPath; }
		}

		/// <summary>
		/// Инициализирует экземпляр класса <code>AKUZ.Client.SerologyForm</code>.
		/// </summary>
		public SerologyForm()
		{
			// CustomInitControls uses the control fields, so they must be created here before it
			// runs.
			InitializeComponent();
		}

		/// <summary>
		/// Инициализирует компоненты формы.
		/// </summary>
		protected override void CustomInitControls()
		{
            // Each bound control first gets its path and is then passed to Connect.
            HusbandCheckBox.SetDataPath(SEROLOGY.siaHusband);
            this.Connect(HusbandCheckBox);

			RwDbcComboBoxTbl.SetDataPath(SEROLOGY.sichRw);
			this.Connect(RwDbcComboBoxTbl);
			
			HIVDbcComboBoxTbl.SetDataPath(SEROLOGY.sichHIV);
			this.Connect(HIVDbcComboBoxTbl);

			HBsDbcComboBoxTbl.SetDataPath(SEROLOGY.sichHBs);
			this.Connect(HBsDbcComboBoxTbl);
			
			HCVDbcComboBoxTbl.SetDataPath(SEROLOGY.sichHCV);
			this.Connect(HCVDbcComboBoxTbl);
			
			AppearanceDbcComboBoxTbl.SetDataPath(SEROLOGY.sichAppearance);
			this.Connect(AppearanceDbcComboBoxTbl);
			
			// Unlike the other controls, the date box is bound to a PREGNANT_RECORD path, not a
			// SEROLOGY one.
			AppearanceDateVCLibDateBox.SetDataPath(PREGNANT_RECORD.siaRecordDate);
			this.Connect(AppearanceDateVCLibDateBox);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Освобождает все используемые ресурсы.
		/// </summary>
		/// <param name="disposing">
		/// <value>true</value>, если управляемые ресурсы должны быть удалены; иначе, <value>false</value>.
		/// </param>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// components is only declared here, so the null check keeps Dispose from throwing.
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region InitializeComponent

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.RwLabel = new System.Windows.Forms.Label();
			this.HIVLabel = new System.Windows.Forms.Label();
			this.HBsLabel = new System.Windows.Forms.Label();
			this.HCVLabel = new System.Windows.Forms.Label();
			this.AppearanceLabel = new System.Windows.Forms.Label();
		    this.AppearanceDateLabel = new System.Windows.Forms.Label();
			this.RwDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.HIVDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.HBsDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.HCVDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.AppearanceDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.AppearanceDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.HusbandCheckBox = new PriteTra.UI.DbcCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // RwLabel
            // 
            this.RwLabel.AutoSize = true;
			this.RwLabel.Location = new System.Drawing.Point( 280, 7 );
			this.RwLabel.Name = "RwLabel";
			this.RwLabel.Size = new System.Drawing.Size( 26, 13 );
			this.RwLabel.TabIndex = 4;
			this.RwLabel.Text = "Rw:";
			// 
			// HIVLabel
			// 
			this.HIVLabel.AutoSize = true;
			this.HIVLabel.Location = new System.Drawing.Point( 407, 7 );
			this.HIVLabel.Name = "HIVLabel";
			this.HIVLabel.Size = new System.Drawing.Size( 33, 13 );
			this.HIVLabel.TabIndex = 6;
			this.HIVLabel.Text = "ВИЧ:";
			// 
			// HBsLabel
			// 
			this.HBsLabel.AutoSize = true;
			this.HBsLabel.Location = new System.Drawing.Point( 535, 7 );
			this.HBsLabel.Name = "HBsLabel";
			this.HBsLabel.Size = new System.Drawing.Size( 30, 13 );
			this.HBsLabel.TabIndex = 8;
			this.HBsLabel.Text = "HBs:";
			// 
			// HCVLabel
			// 
			this.HCVLabel.AutoSize = true;
			this.HCVLabel.Location = new System.Drawing.Point( 656, 7 );
			this.HCVLabel.Name = "HCVLabel";
			this.HCVLabel.Size = new System.Drawing.Size( 30, 13 );
			this.HCVLabel.TabIndex = 10;
			this.HCVLabel.Text = "ВГС:";
			// 
			// AppearanceLabel
			// 
			this.AppearanceLabel.AutoSize = true;
			this.AppearanceLabel.Location = new System.Drawing.Point( 165, 7 );
			this.AppearanceLabel.Name = "AppearanceLabel";
			this.AppearanceLabel.Size = new System.Drawing.Size( 36, 13 );
			this.AppearanceLabel.TabIndex = 12;
			this.AppearanceLabel.Text = "Явка:";
			// 
			// AppearanceDateLabel
			// 
			this.AppearanceDateLabel.AutoSize = true;
		    this.AppearanceDateLabel.Location = new System.Drawing.Point( 30, 7 );
		    this.AppearanceDateLabel.Name = "AppearanceDateLabel";
		    this.AppearanceDateLabel.Size = new System.Drawing.Size( 63, 13 );
            this.AppearanceDateLabel.TabIndex = 14;
            this.AppearanceDateLabel.Text = "Дата явки:";

            // 
            // RwDbcComboBoxTbl
            // 
            this.RwDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.RwDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.RwDbcComboBoxTbl.FormattingEnabled = true;
			this.RwDbcComboBoxTbl.Location = new System.Drawing.Point(234, 30);
			this.RwDbcComboBoxTbl.Name = "RwDbcComboBoxTbl";
			this.RwDbcComboBoxTbl.Size = new System.Drawing.Size(121, 21);
			this.RwDbcComboBoxTbl.TabIndex = 2;
			// 
			// HIVDbcComboBoxTbl
			// 
			this.HIVDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.HIVDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.HIVDbcComboBoxTbl.FormattingEnabled = true;
			this.HIVDbcComboBoxTbl.Location = new System.Drawing.Point(361, 30);
			this.HIVDbcComboBoxTbl.Name = "HIVDbcComboBoxTbl";
			this.HIVDbcComboBoxTbl.Size = new System.Drawing.Size(121, 21);
			this.HIVDbcComboBoxTbl.TabIndex = 3;
			// 
			// HBsDbcComboBoxTbl
			// 
			this.HBsDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.HBsDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.HBsDbcComboBoxTbl.FormattingEnabled = true;
			this.HBsDbcComboBoxTbl.Location = new System.Drawing.Point(488, 30);
			this.HBsDbcComboBoxTbl.Name = "HBsDbcComboBoxTbl";
			this.HBsDbcComboBoxTbl.Size = new System.Drawing.Size(121, 21);
			this.HBsDbcComboBoxTbl.TabIndex = 4;
			// 
			// HCVDbcComboBoxTbl
			// 
			this.HCVDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.HCVDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.HCVDbcComboBoxTbl.FormattingEnabled = true;
			this.HCVDbcComboBoxTbl.Location = new System.Drawing.Point(615, 30);
			this.HCVDbcComboBoxTbl.Name = "HCVDbcComboBoxTbl";
			this.HCVDbcComboBoxTbl.Size = new System.Drawing.Size(121, 21);
			this.HCVDbcComboBoxTbl.TabIndex = 5;
			// 
			// AppearanceDbcComboBoxTbl
			// 
			this.AppearanceDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.AppearanceDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.AppearanceDbcComboBoxTbl.FormattingEnabled = true;
			this.AppearanceDbcComboBoxTbl.Location = new System.Drawing.Point(129, 30);
			this.AppearanceDbcComboBoxTbl.Name = "AppearanceDbcComboBoxTbl";
			this.AppearanceDbcComboBoxTbl.Size = new System.Drawing.Size(99, 21);
			this.AppearanceDbcComboBoxTbl.TabIndex = 1;
			// 
			// AppearanceDateVCLibDateBox
			// 
			this.AppearanceDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.AppearanceDateVCLibDateBox.Location = new System.Drawing.Point( 3, 30 );
            this.AppearanceDateVCLibDateBox.Name = "AppearanceDateVCLibDateBox";
            this.AppearanceDateVCLibDateBox.Size = new System.Drawing.Size( 120, 20 );
            this.AppearanceDateVCLibDateBox.TabIndex = 0;
            // 
            // HusbandCheckBox
            // 
            this.HusbandCheckBox.AutoSize = true;
            this.HusbandCheckBox.DefaultCheckedValueWhenDisabled = false;
            this.HusbandCheckBox.Location = new System.Drawing.Point(745, 30);
            this.HusbandCheckBox.Name = "HusbandCheckBox";
            this.HusbandCheckBox.Size = new System.Drawing.Size(48, 17);
            this.HusbandCheckBox.TabIndex = 6;
            this.HusbandCheckBox.Text = "Муж";
            this.HusbandCheckBox.UseVisualStyleBackColor = true;
            // 
            // SerologyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.HusbandCheckBox);
            this.Controls.Add(this.RwLabel);
            this.Controls.Add(this.RwDbcComboBoxTbl);
            this.Controls.Add(this.HIVLabel);
            this.Controls.Add(this.HIVDbcComboBoxTbl);
            this.Controls.Add(this.HBsLabel);
            this.Controls.Add(this.HBsDbcComboBoxTbl);
            this.Controls.Add(this.HCVLabel);
            this.Controls.Add(this.HCVDbcComboBoxTbl);
            this.Controls.Add(this.AppearanceLabel);
            this.Controls.Add(this.AppearanceDbcComboBoxTbl);
            this.Controls.Add(this.AppearanceDateLabel);
            this.Controls.Add(this.AppearanceDateVCLibDateBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(796, 53);
            this.MinimumSize = new System.Drawing.Size(796, 53);
            this.Name = "SerologyForm";
            this.Size = new System.Drawing.Size(796, 53);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

		#endregion

		#endregion
	}
}
