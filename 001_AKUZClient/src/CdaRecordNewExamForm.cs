/*
 * Two data-entry panels, each derived from AKUZDataForm, lay out labelled controls and bind each
 * control to one field of the form's current data object. InitializeComponent creates and places
 * the controls. The CustomInitControls override then gives each control a data path and registers
 * it with Connect. The second panel also keeps a read-only description field in step with the code
 * chosen in its code lookup box.
 */
using System;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Logging;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;
using AKUZ.Common;
using EHR.Entities;
using VCLib.Entities;

namespace AKUZ.Client
{
	public class CdaDopolnIssAutopsyForm:AKUZDataForm
	{
		private System.ComponentModel.IContainer components = null;

		private CDA_DOPOLN_ISS_AUTOPSY CdaDopolnIssAutopsy
		{
			// The cast is unchecked, so any other object type at the path throws
			// InvalidCastException.
			get { return (CDA_DOPOLN_ISS_AUTOPSY)DataObjectAtPath; }
		}

		private VCLibDateBox DataIssledRaldaViaDateBox;
		private VCLibLinkBox DivisionRaldaViaLinkBox;
		private VCLibLinkBox VzyatiMaterDlyaDopolnIssledRaldaViaLinkBox;
		private VCLibLinkBox NaznachDopolnIssledRaldaViaLinkBox;
		private Label DataIssledLabel;
		private Label DivisionLabel;
		private Label VzyatiMaterDlyaDopolnIssledLabel;
		private Label NaznachDopolnIssledLabel;

		public CdaDopolnIssAutopsyForm():base()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Each control gets its field path first and is then registered with the form through
		/// Connect.
		/// </summary>
		protected override void CustomInitControls()
		{
			DataIssledRaldaViaDateBox.SetDataPath(CDA_DOPOLN_ISS_AUTOPSY.siaDataIssled);
			this.Connect(DataIssledRaldaViaDateBox);

			DivisionRaldaViaLinkBox.SetDataPath(CDA_DOPOLN_ISS_AUTOPSY.sipDivision);
			this.Connect(DivisionRaldaViaLinkBox);

			VzyatiMaterDlyaDopolnIssledRaldaViaLinkBox.SetDataPath(CDA_DOPOLN_ISS_AUTOPSY.sipVzyatiMaterDlyaDopolnIssled);
			this.Connect(VzyatiMaterDlyaDopolnIssledRaldaViaLinkBox);

			NaznachDopolnIssledRaldaViaLinkBox.SetDataPath(CDA_DOPOLN_ISS_AUTOPSY.sipNaznachDopolnIssled);
			this.Connect(NaznachDopolnIssledRaldaViaLinkBox);
		}

		/// <summary>
		/// Designer components are released only on explicit disposal; the base form is always
		/// disposed afterwards.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.DataIssledLabel = new System.Windows.Forms.Label();
			this.DivisionLabel = new System.Windows.Forms.Label();
			this.VzyatiMaterDlyaDopolnIssledLabel = new System.Windows.Forms.Label();
			this.NaznachDopolnIssledLabel = new System.Windows.Forms.Label();
			this.DataIssledRaldaViaDateBox = new PriteTra.UI.VCLibDateBox();
			this.DivisionRaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.VzyatiMaterDlyaDopolnIssledRaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.NaznachDopolnIssledRaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// DataIssledLabel
			// 
			this.DataIssledLabel.AutoSize = true;
			this.DataIssledLabel.BackColor = System.Drawing.Color.Transparent;
			this.DataIssledLabel.Location = new System.Drawing.Point(12, 10);
			this.DataIssledLabel.Name = "DataIssledLabel";
			this.DataIssledLabel.Size = new System.Drawing.Size(111, 13);
			this.DataIssledLabel.TabIndex = 0;
			this.DataIssledLabel.Text = "Дата исследования:";
			// 
			// DivisionLabel
			// 
			this.DivisionLabel.AutoSize = true;
			this.DivisionLabel.BackColor = System.Drawing.Color.Transparent;
			this.DivisionLabel.Location = new System.Drawing.Point(12, 35);
			this.DivisionLabel.Name = "DivisionLabel";
			this.DivisionLabel.Size = new System.Drawing.Size(65, 13);
			this.DivisionLabel.TabIndex = 2;
			this.DivisionLabel.Text = "Отделение:";
			// 
			// VzyatiMaterDlyaDopolnIssledLabel
			// 
			this.VzyatiMaterDlyaDopolnIssledLabel.AutoSize = true;
			this.VzyatiMaterDlyaDopolnIssledLabel.BackColor = System.Drawing.Color.Transparent;
			this.VzyatiMaterDlyaDopolnIssledLabel.Location = new System.Drawing.Point(12, 60);
			this.VzyatiMaterDlyaDopolnIssledLabel.Name = "VzyatiMaterDlyaDopolnIssledLabel";
			this.VzyatiMaterDlyaDopolnIssledLabel.Size = new System.Drawing.Size(108, 13);
			this.VzyatiMaterDlyaDopolnIssledLabel.TabIndex = 4;
			this.VzyatiMaterDlyaDopolnIssledLabel.Text = "Взятые материалы:";
			// 
			// NaznachDopolnIssledLabel
			// 
			this.NaznachDopolnIssledLabel.AutoSize = true;
			this.NaznachDopolnIssledLabel.BackColor = System.Drawing.Color.Transparent;
			this.NaznachDopolnIssledLabel.Location = new System.Drawing.Point(12, 85);
			this.NaznachDopolnIssledLabel.Name = "NaznachDopolnIssledLabel";
			this.NaznachDopolnIssledLabel.Size = new System.Drawing.Size(449, 13);
			this.NaznachDopolnIssledLabel.TabIndex = 6;
			this.NaznachDopolnIssledLabel.Text = "Назначенное дополнительное исследование (при патолого-анатомическом вскрытии):";
			// 
			// DataIssledRaldaViaDateBox
			// 
			this.DataIssledRaldaViaDateBox.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.DataIssledRaldaViaDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DataIssledRaldaViaDateBox.EditTextInShortDateFromat = true;
			this.DataIssledRaldaViaDateBox.Location = new System.Drawing.Point(142, 10);
			this.DataIssledRaldaViaDateBox.Name = "DataIssledRaldaViaDateBox";
			this.DataIssledRaldaViaDateBox.Size = new System.Drawing.Size(120, 20);
			this.DataIssledRaldaViaDateBox.TabIndex = 1;
			// 
			// DivisionRaldaViaLinkBox
			// 
			this.DivisionRaldaViaLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.DivisionRaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DivisionRaldaViaLinkBox.EnteredText = "";
			this.DivisionRaldaViaLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
			this.DivisionRaldaViaLinkBox.Location = new System.Drawing.Point(142, 35);
			this.DivisionRaldaViaLinkBox.Name = "DivisionRaldaViaLinkBox";
			this.DivisionRaldaViaLinkBox.Size = new System.Drawing.Size(334, 20);
			this.DivisionRaldaViaLinkBox.TabIndex = 3;
			// 
			// VzyatiMaterDlyaDopolnIssledRaldaViaLinkBox
			// 
			this.VzyatiMaterDlyaDopolnIssledRaldaViaLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.VzyatiMaterDlyaDopolnIssledRaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VzyatiMaterDlyaDopolnIssledRaldaViaLinkBox.EnteredText = "";
			this.VzyatiMaterDlyaDopolnIssledRaldaViaLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
			this.VzyatiMaterDlyaDopolnIssledRaldaViaLinkBox.Location = new System.Drawing.Point(142, 60);
			this.VzyatiMaterDlyaDopolnIssledRaldaViaLinkBox.Name = "VzyatiMaterDlyaDopolnIssledRaldaViaLinkBox";
			this.VzyatiMaterDlyaDopolnIssledRaldaViaLinkBox.Size = new System.Drawing.Size(334, 20);
			this.VzyatiMaterDlyaDopolnIssledRaldaViaLinkBox.TabIndex = 5;
			// 
			// NaznachDopolnIssledRaldaViaLinkBox
			// 
			this.NaznachDopolnIssledRaldaViaLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.NaznachDopolnIssledRaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.NaznachDopolnIssledRaldaViaLinkBox.EnteredText = "";
			this.NaznachDopolnIssledRaldaViaLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
			this.NaznachDopolnIssledRaldaViaLinkBox.Location = new System.Drawing.Point(15, 104);
			this.NaznachDopolnIssledRaldaViaLinkBox.Name = "NaznachDopolnIssledRaldaViaLinkBox";
			this.NaznachDopolnIssledRaldaViaLinkBox.Size = new System.Drawing.Size(461, 20);
			this.NaznachDopolnIssledRaldaViaLinkBox.TabIndex = 7;
			// 
			// CdaDopolnIssAutopsyForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.DataIssledLabel);
			this.Controls.Add(this.DataIssledRaldaViaDateBox);
			this.Controls.Add(this.DivisionLabel);
			this.Controls.Add(this.DivisionRaldaViaLinkBox);
			this.Controls.Add(this.VzyatiMaterDlyaDopolnIssledLabel);
			this.Controls.Add(this.VzyatiMaterDlyaDopolnIssledRaldaViaLinkBox);
			this.Controls.Add(this.NaznachDopolnIssledLabel);
			this.Controls.Add(this.NaznachDopolnIssledRaldaViaLinkBox);
			this.EnableUserExtension = BaseDataForm.UserExtensionProperty.None;
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
			this.MaximumSize = new System.Drawing.Size(640, 460);
			this.Name = "CdaDopolnIssAutopsyForm";
			this.Size = new System.Drawing.Size(490, 141);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}

	public class CdaPrichinSmAutopsyForm:AKUZDataForm
	{
		private System.ComponentModel.IContainer components = null;

		private CDA_PRICHIN_SM_AUTOPSY CdaPrichinSmAutopsy
		{
			get { return (CDA_PRICHIN_SM_AUTOPSY)DataObjectAtPath; }
		}

		private VCLibLinkBox PrichinSmertiRaldaViaLinkBox;
		private DbcTextBox MkbDescDbcTextBox;
		private Label PrichinSmertiLabel;
		private Label MkbCodeLabel;
		private Label MkbDescLabel;
		private EHR.Client.MKBCodeLinkBox mkbCodeLinkBox;

		public CdaPrichinSmAutopsyForm():base()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The description box is bound like the others, but it is marked ForceReadOnly, so it
		/// changes only through mkbCodeLinkBox_OnEdited.
		/// </summary>
		protected override void CustomInitControls()
		{
			PrichinSmertiRaldaViaLinkBox.SetDataPath(CDA_PRICHIN_SM_AUTOPSY.sipPrichinSmerti);
			this.Connect(PrichinSmertiRaldaViaLinkBox);

			mkbCodeLinkBox.SetDataPath(CDA_PRICHIN_SM_AUTOPSY.siaMkbCode);
			this.Connect(mkbCodeLinkBox);

			MkbDescDbcTextBox.SetDataPath(CDA_PRICHIN_SM_AUTOPSY.siaMkbDesc);
			this.Connect(MkbDescDbcTextBox);
		}

		/// <summary>
		/// This handler runs on OnEdited. An empty code clears the description. Otherwise the
		/// description takes the chosen record's NameEHR, or is cleared when the box holds no
		/// EHR_RUS_MKB308 object.
		/// </summary>
		private void mkbCodeLinkBox_OnEdited(object sender, EventArgs e)
		{
			if (CdaPrichinSmAutopsy.MkbCode.IsEmpty)
			{
				CdaPrichinSmAutopsy.MkbDesc.IsNull = true;
			}
			else
			{
				EHR_RUS_MKB308 mkb = this.mkbCodeLinkBox.DataObject as EHR_RUS_MKB308;

				if (mkb != null)
				{
					CdaPrichinSmAutopsy.MkbDesc.Value = mkb.NameEHR.Value;
				}
				else
				{
					CdaPrichinSmAutopsy.MkbDesc.IsNull = true;
				}
			}
			// The field was written directly, so the box is refreshed to show the new value.
			MkbDescDbcTextBox.RefreshData();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.PrichinSmertiLabel = new System.Windows.Forms.Label();
			this.MkbCodeLabel = new System.Windows.Forms.Label();
			this.MkbDescLabel = new System.Windows.Forms.Label();
			this.PrichinSmertiRaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.MkbDescDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.mkbCodeLinkBox = new EHR.Client.MKBCodeLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// PrichinSmertiLabel
			// 
			this.PrichinSmertiLabel.AutoSize = true;
			this.PrichinSmertiLabel.BackColor = System.Drawing.Color.Transparent;
			this.PrichinSmertiLabel.Location = new System.Drawing.Point(12, 10);
			this.PrichinSmertiLabel.Name = "PrichinSmertiLabel";
			this.PrichinSmertiLabel.Size = new System.Drawing.Size(95, 13);
			this.PrichinSmertiLabel.TabIndex = 0;
			this.PrichinSmertiLabel.Text = "Причины смерти:";
			// 
			// MkbCodeLabel
			// 
			this.MkbCodeLabel.AutoSize = true;
			this.MkbCodeLabel.BackColor = System.Drawing.Color.Transparent;
			this.MkbCodeLabel.Location = new System.Drawing.Point(12, 35);
			this.MkbCodeLabel.Name = "MkbCodeLabel";
			this.MkbCodeLabel.Size = new System.Drawing.Size(55, 13);
			this.MkbCodeLabel.TabIndex = 2;
			this.MkbCodeLabel.Text = "Код МКБ:";
			// 
			// MkbDescLabel
			// 
			this.MkbDescLabel.AutoSize = true;
			this.MkbDescLabel.BackColor = System.Drawing.Color.Transparent;
			this.MkbDescLabel.Location = new System.Drawing.Point(12, 60);
			this.MkbDescLabel.Name = "MkbDescLabel";
			this.MkbDescLabel.Size = new System.Drawing.Size(86, 13);
			this.MkbDescLabel.TabIndex = 4;
			this.MkbDescLabel.Text = "Описание МКБ:";
			// 
			// PrichinSmertiRaldaViaLinkBox
			// 
			this.PrichinSmertiRaldaViaLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.PrichinSmertiRaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PrichinSmertiRaldaViaLinkBox.EnteredText = "";
			this.PrichinSmertiRaldaViaLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.PrichinSmertiRaldaViaLinkBox.Location = new System.Drawing.Point(129, 10);
			this.PrichinSmertiRaldaViaLinkBox.Name = "PrichinSmertiRaldaViaLinkBox";
			this.PrichinSmertiRaldaViaLinkBox.Size = new System.Drawing.Size(335, 20);
			this.PrichinSmertiRaldaViaLinkBox.TabIndex = 1;
			// 
			// MkbDescDbcTextBox
			// 
			this.MkbDescDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.MkbDescDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.MkbDescDbcTextBox.ForceReadOnly = true;
			this.MkbDescDbcTextBox.Location = new System.Drawing.Point(129, 60);
			this.MkbDescDbcTextBox.Name = "MkbDescDbcTextBox";
			this.MkbDescDbcTextBox.Size = new System.Drawing.Size(335, 20);
			this.MkbDescDbcTextBox.TabIndex = 5;
			// 
			// mkbCodeLinkBox
			// 
			this.mkbCodeLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.mkbCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.mkbCodeLinkBox.EnteredText = "";
			this.mkbCodeLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.mkbCodeLinkBox.Location = new System.Drawing.Point(129, 34);
			this.mkbCodeLinkBox.Name = "mkbCodeLinkBox";
			this.mkbCodeLinkBox.Size = new System.Drawing.Size(335, 20);
			this.mkbCodeLinkBox.TabIndex = 6;
			this.mkbCodeLinkBox.OnEdited += new System.EventHandler(this.mkbCodeLinkBox_OnEdited);
			// 
			// CdaPrichinSmAutopsyForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.mkbCodeLinkBox);
			this.Controls.Add(this.PrichinSmertiLabel);
			this.Controls.Add(this.PrichinSmertiRaldaViaLinkBox);
			this.Controls.Add(this.MkbCodeLabel);
			this.Controls.Add(this.MkbDescLabel);
			this.Controls.Add(this.MkbDescDbcTextBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(640, 460);
			this.Name = "CdaPrichinSmAutopsyForm";
			this.Size = new System.Drawing.Size(490, 102);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
