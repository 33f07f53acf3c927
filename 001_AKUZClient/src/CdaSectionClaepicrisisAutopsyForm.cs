/*
 * A WinForms data form for editing one CDA_SECTION_CLAEPICRISIS_AUTOPSY entity through a single
 * labelled text box. The constructor builds the controls, then the CustomInitControls override
 * binds the box to the siaKlinikEpikr data path and passes it to Connect.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AKUZ.Client
{
	/// <summary>
	/// Form for CDA_SECTION_CLAEPICRISIS_AUTOPSY object editing
	/// </summary>
	public class CdaSectionClaepicrisisAutopsyForm : AKUZDataForm
	{
		#region Private properties

		/// <summary>
		/// The explicit cast fails at run time if the bound object has another type; a null object
		/// passes through as null.
		/// </summary>
		private AKUZ.Entities.CDA_SECTION_CLAEPICRISIS_AUTOPSY CdaSectionClaepicrisisAutopsy
		{
			get { return (AKUZ.Entities.CDA_SECTION_CLAEPICRISIS_AUTOPSY)DataObjectAtPath; }
		}

		#endregion

		#region Constructors
		
		/// <summary>
		/// Constructor
		/// </summary>
		public CdaSectionClaepicrisisAutopsyForm()
		{
			InitializeComponent();
		}

		#endregion

		#region Private methods

		/// <summary>
		/// Initialize Controls on form
		/// </summary>
		protected override void CustomInitControls()
		{	
			KlinikEpikrDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_CLAEPICRISIS_AUTOPSY.siaKlinikEpikr);
			Connect(KlinikEpikrDbcTextBox);
		}

		#endregion

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Child components are released only when disposing is true; base.Dispose runs in both
			// cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.KlinikEpikrLabel = new System.Windows.Forms.Label();
			this.KlinikEpikrDbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// KlinikEpikrLabel
			// 
			this.KlinikEpikrLabel.AutoSize = true;
			this.KlinikEpikrLabel.BackColor = System.Drawing.Color.Transparent;
			this.KlinikEpikrLabel.Location = new System.Drawing.Point(12, 10);
			this.KlinikEpikrLabel.Name = "KlinikEpikrLabel";
			this.KlinikEpikrLabel.Size = new System.Drawing.Size(228, 13);
			this.KlinikEpikrLabel.TabIndex = 0;
			this.KlinikEpikrLabel.Text = "Клинико-патолого-анатомический эпикриз:";
			// 
			// KlinikEpikrDbcTextBox
			// 
			this.KlinikEpikrDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right);
			this.KlinikEpikrDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.KlinikEpikrDbcTextBox.Location = new System.Drawing.Point(250, 10);
			this.KlinikEpikrDbcTextBox.Name = "KlinikEpikrDbcTextBox";
			this.KlinikEpikrDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.KlinikEpikrDbcTextBox.TabIndex = 1;
			// 
			// CdaSectionClaepicrisisAutopsyForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.KlinikEpikrLabel);
			this.Controls.Add(this.KlinikEpikrDbcTextBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(640, 640);
			this.Name = "CdaSectionClaepicrisisAutopsyForm";
			this.Size = new System.Drawing.Size(490, 44);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region Component Designer generated fields
		
		/// <summary>
		/// InitializeComponent never assigns this, so it stays null and the null check in Dispose
		/// skips it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private PriteTra.UI.DbcTextBox KlinikEpikrDbcTextBox;
		private System.Windows.Forms.Label KlinikEpikrLabel;

		#endregion
	}
}
