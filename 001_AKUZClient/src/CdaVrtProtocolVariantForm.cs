/*
 * Edits one CDA_VRT_PROTOCOL_VARIANT record on a fixed 477 by 310 panel. InitializeComponent
 * builds a date box, four link boxes and a list view with their captions. CustomInitControls then
 * gives each control a field path of the entity before connecting it to the form. The record is
 * reached through DataObjectAtPath from the base AKUZDataForm.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VCLib.Client;
using VCLib.Common;
using EHR.Entities;
using AKUZ.Entities;
using PriteTra.Common.Managers;
using PriteTra.Common;
using PriteTra.Expression;
using STOR.Entities;
using PriteTra.Common.Expressions;
using PriteTra.UI;
using PriteTra.UI.Common;
using ED.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Form for CdaVrtProtocolVariant data maintenance.
	/// </summary>
	public class CdaVrtProtocolVariantForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.VCLibDateBox VrtProtocolDateVCLibDateBox;
		private PriteTra.UI.VCLibLinkBox EhrRusRl682VCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox PostVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRus7pjsam6gjmVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox LpuMainVCLibLinkBox;
		private System.Windows.Forms.Label VrtProtocolDateLabel;
		private System.Windows.Forms.Label EhrRusRl682Label;
		private System.Windows.Forms.Label PostLabel;
		private System.Windows.Forms.Label EhrRus7pjsam6gjmLabel;
		private System.Windows.Forms.Label LpuMainLabel;
		/// <summary>
		/// Bound to a collection path rather than a single field, so it lists several embryo
		/// records at once.
		/// </summary>
		private PriteTra.UI.DbcListView2 CdaTransferredEmbryosDbcListView2;
		/// <summary>
		/// Captions the embryo list view.
		/// </summary>
		private System.Windows.Forms.Label label1;

		/// <summary>
		/// Attached CdaVrtProtocolVariant entity.
		/// </summary>
		private CDA_VRT_PROTOCOL_VARIANT CdaVrtProtocolVariant { get { return (CDA_VRT_PROTOCOL_VARIANT)DataObjectAtPath; } }
		
		/// <summary>
		/// Constructor.
		/// </summary>
		public CdaVrtProtocolVariantForm()
		{
			// Only builds and places the controls; binding to entity fields is left to
			// CustomInitControls.
			InitializeComponent();
		}

	    /// <summary>
	    /// Provide custom initialization of controls.
	    /// </summary>
	    protected override void CustomInitControls()
	    {
			// Set binding sources
			VrtProtocolDateVCLibDateBox.SetDataPath(CDA_VRT_PROTOCOL_VARIANT.siaVrtProtocolDate);
			// Every control gets SetDataPath before Connect, so it is connected with its field
			// path already set.
			Connect(VrtProtocolDateVCLibDateBox);
			EhrRusRl682VCLibLinkBox.SetDataPath(CDA_VRT_PROTOCOL_VARIANT.sipEhrRusRl682);
			Connect(EhrRusRl682VCLibLinkBox);
			PostVCLibLinkBox.SetDataPath(CDA_VRT_PROTOCOL_VARIANT.sipPost);
			Connect(PostVCLibLinkBox);
			EhrRus7pjsam6gjmVCLibLinkBox.SetDataPath(CDA_VRT_PROTOCOL_VARIANT.sipEhrRus7pjsam6gjm);
			Connect(EhrRus7pjsam6gjmVCLibLinkBox);
			LpuMainVCLibLinkBox.SetDataPath(CDA_VRT_PROTOCOL_VARIANT.sipLpuMain);
			Connect(LpuMainVCLibLinkBox);
			// This uses a sic-prefixed collection path, while the controls above use sia or sip
			// paths.
			CdaTransferredEmbryosDbcListView2.SetDataPath(CDA_VRT_PROTOCOL_VARIANT.sicCdaTransferredEmbryoss);
            Connect(CdaTransferredEmbryosDbcListView2);            
	    }

	    #region Component Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on explicit disposal; base.Dispose runs in
			// both cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.VrtProtocolDateLabel = new System.Windows.Forms.Label();
			this.EhrRusRl682Label = new System.Windows.Forms.Label();
			this.PostLabel = new System.Windows.Forms.Label();
			this.EhrRus7pjsam6gjmLabel = new System.Windows.Forms.Label();
			this.LpuMainLabel = new System.Windows.Forms.Label();
			this.VrtProtocolDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.EhrRusRl682VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRus7pjsam6gjmVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.LpuMainVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.CdaTransferredEmbryosDbcListView2 = new PriteTra.UI.DbcListView2();
			this.label1 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// VrtProtocolDateLabel
			// 
			this.VrtProtocolDateLabel.AutoSize = true;
			this.VrtProtocolDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.VrtProtocolDateLabel.Location = new System.Drawing.Point(12, 18);
			this.VrtProtocolDateLabel.Name = "VrtProtocolDateLabel";
			this.VrtProtocolDateLabel.Size = new System.Drawing.Size(316, 13);
			this.VrtProtocolDateLabel.TabIndex = 2;
			this.VrtProtocolDateLabel.Text = "Дата и время принятия решения о варианте протокола ВРТ:";
			// 
			// EhrRusRl682Label
			// 
			this.EhrRusRl682Label.AutoSize = true;
			this.EhrRusRl682Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusRl682Label.Location = new System.Drawing.Point(16, 42);
			this.EhrRusRl682Label.Name = "EhrRusRl682Label";
			this.EhrRusRl682Label.Size = new System.Drawing.Size(67, 13);
			this.EhrRusRl682Label.TabIndex = 4;
			this.EhrRusRl682Label.Text = "Роль врача:";
			// 
			// PostLabel
			// 
			this.PostLabel.AutoSize = true;
			this.PostLabel.BackColor = System.Drawing.Color.Transparent;
			this.PostLabel.Location = new System.Drawing.Point(16, 67);
			this.PostLabel.Name = "PostLabel";
			this.PostLabel.Size = new System.Drawing.Size(67, 13);
			this.PostLabel.TabIndex = 6;
			this.PostLabel.Text = "Врач (роль):";
			// 
			// EhrRus7pjsam6gjmLabel
			// 
			this.EhrRus7pjsam6gjmLabel.AutoSize = true;
			this.EhrRus7pjsam6gjmLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRus7pjsam6gjmLabel.Location = new System.Drawing.Point(16, 92);
			this.EhrRus7pjsam6gjmLabel.Name = "EhrRus7pjsam6gjmLabel";
			this.EhrRus7pjsam6gjmLabel.Size = new System.Drawing.Size(119, 13);
			this.EhrRus7pjsam6gjmLabel.TabIndex = 8;
			this.EhrRus7pjsam6gjmLabel.Text = "Код должности врача:";
			// 
			// LpuMainLabel
			// 
			this.LpuMainLabel.AutoSize = true;
			this.LpuMainLabel.BackColor = System.Drawing.Color.Transparent;
			this.LpuMainLabel.Location = new System.Drawing.Point(16, 117);
			this.LpuMainLabel.Name = "LpuMainLabel";
			this.LpuMainLabel.Size = new System.Drawing.Size(114, 13);
			this.LpuMainLabel.TabIndex = 10;
			this.LpuMainLabel.Text = "Место работы врача:";
			// 
			// VrtProtocolDateVCLibDateBox
			// 
			this.VrtProtocolDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.VrtProtocolDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.VrtProtocolDateVCLibDateBox.Location = new System.Drawing.Point(338, 14);
			this.VrtProtocolDateVCLibDateBox.Name = "VrtProtocolDateVCLibDateBox";
			this.VrtProtocolDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.VrtProtocolDateVCLibDateBox.TabIndex = 1;
			// 
			// EhrRusRl682VCLibLinkBox
			// 
			this.EhrRusRl682VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusRl682VCLibLinkBox.EnteredText = "";
			this.EhrRusRl682VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRusRl682VCLibLinkBox.Location = new System.Drawing.Point(196, 40);
			this.EhrRusRl682VCLibLinkBox.Name = "EhrRusRl682VCLibLinkBox";
			this.EhrRusRl682VCLibLinkBox.Size = new System.Drawing.Size(262, 20);
			this.EhrRusRl682VCLibLinkBox.TabIndex = 2;
			// 
			// PostVCLibLinkBox
			// 
			this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PostVCLibLinkBox.EnteredText = "";
			this.PostVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.PostVCLibLinkBox.Location = new System.Drawing.Point(196, 65);
			this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
			this.PostVCLibLinkBox.Size = new System.Drawing.Size(262, 20);
			this.PostVCLibLinkBox.TabIndex = 3;
			// 
			// EhrRus7pjsam6gjmVCLibLinkBox
			// 
			this.EhrRus7pjsam6gjmVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRus7pjsam6gjmVCLibLinkBox.EnteredText = "";
			this.EhrRus7pjsam6gjmVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRus7pjsam6gjmVCLibLinkBox.Location = new System.Drawing.Point(196, 90);
			this.EhrRus7pjsam6gjmVCLibLinkBox.Name = "EhrRus7pjsam6gjmVCLibLinkBox";
			this.EhrRus7pjsam6gjmVCLibLinkBox.Size = new System.Drawing.Size(262, 20);
			this.EhrRus7pjsam6gjmVCLibLinkBox.TabIndex = 4;
			// 
			// LpuMainVCLibLinkBox
			// 
			this.LpuMainVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.LpuMainVCLibLinkBox.EnteredText = "";
			this.LpuMainVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.LpuMainVCLibLinkBox.Location = new System.Drawing.Point(196, 115);
			this.LpuMainVCLibLinkBox.Name = "LpuMainVCLibLinkBox";
			this.LpuMainVCLibLinkBox.Size = new System.Drawing.Size(262, 20);
			this.LpuMainVCLibLinkBox.TabIndex = 5;
			// 
			// CdaTransferredEmbryosDbcListView2
			// 
			this.CdaTransferredEmbryosDbcListView2.ForceReadOnly = false;
			this.CdaTransferredEmbryosDbcListView2.FullRowSelect = true;
			this.CdaTransferredEmbryosDbcListView2.GridLines = true;
			this.CdaTransferredEmbryosDbcListView2.HideSelection = false;
			this.CdaTransferredEmbryosDbcListView2.Location = new System.Drawing.Point(15, 162);
			this.CdaTransferredEmbryosDbcListView2.Name = "CdaTransferredEmbryosDbcListView2";
			this.CdaTransferredEmbryosDbcListView2.OwnerDraw = true;
			this.CdaTransferredEmbryosDbcListView2.SelectedObject = null;
			this.CdaTransferredEmbryosDbcListView2.ShowItemToolTips = true;
			this.CdaTransferredEmbryosDbcListView2.Size = new System.Drawing.Size(443, 138);
			this.CdaTransferredEmbryosDbcListView2.StyleType = null;
			this.CdaTransferredEmbryosDbcListView2.TabIndex = 11;
			this.CdaTransferredEmbryosDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaTransferredEmbryosDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(16, 143);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(195, 13);
			this.label1.TabIndex = 10;
			this.label1.Text = "Планируемые к переносу эмбрионы:";
			// 
			// CdaVrtProtocolVariantForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = ((System.Drawing.Image)(AKUZ.Client.Properties.Resources.blueCDAFormFon));
			this.Controls.Add(this.CdaTransferredEmbryosDbcListView2);
			this.Controls.Add(this.VrtProtocolDateLabel);
			this.Controls.Add(this.VrtProtocolDateVCLibDateBox);
			this.Controls.Add(this.EhrRusRl682Label);
			this.Controls.Add(this.EhrRusRl682VCLibLinkBox);
			this.Controls.Add(this.PostLabel);
			this.Controls.Add(this.PostVCLibLinkBox);
			this.Controls.Add(this.EhrRus7pjsam6gjmLabel);
			this.Controls.Add(this.EhrRus7pjsam6gjmVCLibLinkBox);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.LpuMainLabel);
			this.Controls.Add(this.LpuMainVCLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.MaximumSize = new System.Drawing.Size(477, 310);
			this.MinimumSize = new System.Drawing.Size(477, 310);
			this.Name = "CdaVrtProtocolVariantForm";
			this.Size = new System.Drawing.Size(477, 310);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
