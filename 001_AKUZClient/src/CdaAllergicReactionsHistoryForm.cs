/*
 * Lays out four labelled editors in rows on a fixed-size data form and binds each editor to one
 * field of the CDA_ALLERGIC_REACTIONS_HISTORY record the form shows. The editors are two link
 * boxes for the EhrRusRs675 and EhrRusDvl105 fields, a date box for the detection date and a text
 * box for the reaction agent. InitializeComponent creates and places the controls, and the
 * CustomInitControls override gives each control its data path and passes it to Connect.
 */
#region Using Directives

using System.ComponentModel;
using System.Windows.Forms;
using AKUZ.Entities;
using AKUZ.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Expression.Entity;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Common;
using VCLib.WinForms;

#endregion

namespace AKUZ.Client
{
	/// <summary>
	/// Форма для отображения реакции на лекарство
	/// </summary>
	public class CdaAllergicReactionsHistoryForm : AKUZDataForm
	{
		#region Public Properties

		/// <summary>
		/// Реакция на лекарство
		/// </summary>
		private CDA_ALLERGIC_REACTIONS_HISTORY CdaAllergicReactionsHistory { get { return (CDA_ALLERGIC_REACTIONS_HISTORY)DataObjectAtPath; } }

		#endregion
		

		#region Fields
		private System.ComponentModel.IContainer components;

		private VCLibLinkBox EhrRusRs675VCLibLinkBox;
		private VCLibLinkBox EhrRusDvl105VCLibLinkBox;
		private VCLibDateBox DateDetectVCLibDateBox;

		private DbcTextBox AgentPathDbcTextBox;

		private System.Windows.Forms.Label EhrRusRs675Label;
		private System.Windows.Forms.Label EhrRusDvl105Label;
		private System.Windows.Forms.Label DateDetectLabel;
		private System.Windows.Forms.Label AgentPathLabel;
		#endregion	

		#region Designer generated code
		/// <summary>
		/// Designer supported constructor
		/// </summary>
		public CdaAllergicReactionsHistoryForm()
		{
			// CustomInitControls uses every editor field without a null check, so the controls
			// must be created here first.
			InitializeComponent();
		}

		#region  Protected methods

		/// <summary>
		/// Настройка элементов формы
		/// </summary>
		override protected void CustomInitControls()
		{
            // Each editor is given its field path and then passed to Connect, in the same order as
            // the tab indexes 0 to 3 set in InitializeComponent.
            EhrRusRs675VCLibLinkBox.SetDataPath(CDA_ALLERGIC_REACTIONS_HISTORY.sipEhrRusRs675);
            Connect(EhrRusRs675VCLibLinkBox);

            EhrRusDvl105VCLibLinkBox.SetDataPath(CDA_ALLERGIC_REACTIONS_HISTORY.sipEhrRusDvl105);
            Connect(EhrRusDvl105VCLibLinkBox);

            DateDetectVCLibDateBox.SetDataPath(CDA_ALLERGIC_REACTIONS_HISTORY.siaDateDetect);
            Connect(DateDetectVCLibDateBox);

            AgentPathDbcTextBox.SetDataPath(CDA_ALLERGIC_REACTIONS_HISTORY.siaAgentPath);
            Connect(AgentPathDbcTextBox);
		}
		#endregion


		#region  Dispose methods

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The components container is released only on explicit disposal and only when it is
			// not null; base disposal runs either way.
			if (disposing)
				if (components != null)
					components.Dispose();

			base.Dispose(disposing);
		}

		#endregion

		#region Windows Forms Designer generated code

		/// <summary>
		/// The inherited error and preset providers are wrapped in BeginInit and EndInit, and
		/// layout is suspended, around all setup. Editors anchor top, left and right, so they widen
		/// with the form while the labels stay put.
		/// </summary>
		void InitializeComponent()
		{
            this.EhrRusRs675Label = new System.Windows.Forms.Label();
            this.EhrRusDvl105Label = new System.Windows.Forms.Label();
            this.DateDetectLabel = new System.Windows.Forms.Label();
            this.AgentPathLabel = new System.Windows.Forms.Label();

            this.EhrRusRs675VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusDvl105VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DateDetectVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            
            this.AgentPathDbcTextBox = new PriteTra.UI.DbcTextBox();

			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();

            this.EhrRusRs675Label.AutoSize = true;
            this.EhrRusRs675Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusRs675Label.Location = new System.Drawing.Point(12, 19);
            this.EhrRusRs675Label.Name = "EhrRusRs675Label";
            this.EhrRusRs675Label.Size = new System.Drawing.Size(306, 13);
            this.EhrRusRs675Label.TabIndex = 2;
            this.EhrRusRs675Label.Text = "Тип патологической реакции для сбора аллергоанамнеза:";
			
            this.EhrRusDvl105Label.AutoSize = true;
            this.EhrRusDvl105Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusDvl105Label.Location = new System.Drawing.Point(12, 60);
            this.EhrRusDvl105Label.Name = "EhrRusDvl105Label";
            this.EhrRusDvl105Label.Size = new System.Drawing.Size(278, 13);
            this.EhrRusDvl105Label.TabIndex = 4;
            this.EhrRusDvl105Label.Text = "Действующие вещества лекарственных препаратов:";

            this.DateDetectLabel.AutoSize = true;
            this.DateDetectLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateDetectLabel.Location = new System.Drawing.Point(12, 92);
            this.DateDetectLabel.Name = "DateDetectLabel";
            this.DateDetectLabel.Size = new System.Drawing.Size(224, 13);
            this.DateDetectLabel.TabIndex = 6;
            this.DateDetectLabel.Text = "Дата выявления патологической реакции:";

            this.AgentPathLabel.AutoSize = true;
            this.AgentPathLabel.BackColor = System.Drawing.Color.Transparent;
            this.AgentPathLabel.Location = new System.Drawing.Point(12, 128);
            this.AgentPathLabel.Name = "AgentPathLabel";
            this.AgentPathLabel.Size = new System.Drawing.Size(168, 13);
            this.AgentPathLabel.TabIndex = 8;
            this.AgentPathLabel.Text = "Агент патологической реакции:";
            
            this.EhrRusRs675VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusRs675VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusRs675VCLibLinkBox.EnteredText = "";
			this.EhrRusRs675VCLibLinkBox.Location = new System.Drawing.Point(333, 19);
            this.EhrRusRs675VCLibLinkBox.Name = "EhrRusRs675VCLibLinkBox";
            this.EhrRusRs675VCLibLinkBox.Size = new System.Drawing.Size(163, 20);
            this.EhrRusRs675VCLibLinkBox.TabIndex = 0;

            this.EhrRusDvl105VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusDvl105VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusDvl105VCLibLinkBox.EnteredText = "";
			this.EhrRusDvl105VCLibLinkBox.Location = new System.Drawing.Point(333, 60);
            this.EhrRusDvl105VCLibLinkBox.Name = "EhrRusDvl105VCLibLinkBox";
            this.EhrRusDvl105VCLibLinkBox.Size = new System.Drawing.Size(163, 20);
            this.EhrRusDvl105VCLibLinkBox.TabIndex = 1;

            this.DateDetectVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DateDetectVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateDetectVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateDetectVCLibDateBox.Location = new System.Drawing.Point(333, 92);
            this.DateDetectVCLibDateBox.Name = "DateDetectVCLibDateBox";
            this.DateDetectVCLibDateBox.Size = new System.Drawing.Size(163, 20);
            this.DateDetectVCLibDateBox.TabIndex = 2;

            this.AgentPathDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.AgentPathDbcTextBox.Location = new System.Drawing.Point(333, 128);
            this.AgentPathDbcTextBox.Name = "AgentPathDbcTextBox";
            this.AgentPathDbcTextBox.Size = new System.Drawing.Size(163, 20);
            this.AgentPathDbcTextBox.TabIndex = 3;
	
            this.BackColor = System.Drawing.Color.Transparent;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			
            this.Controls.Add(this.EhrRusRs675Label);
            this.Controls.Add(this.EhrRusRs675VCLibLinkBox);
            this.Controls.Add(this.EhrRusDvl105Label);
            this.Controls.Add(this.EhrRusDvl105VCLibLinkBox);
            this.Controls.Add(this.DateDetectLabel);
            this.Controls.Add(this.DateDetectVCLibDateBox);
            this.Controls.Add(this.AgentPathLabel);
            this.Controls.Add(this.AgentPathDbcTextBox);

			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.Name = "CdaAllergicReactionsHistoryForm";
			this.Size = new System.Drawing.Size(511, 164);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion


		#endregion //Designer generated code
	}
}
