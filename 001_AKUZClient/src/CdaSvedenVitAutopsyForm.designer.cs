using System.ComponentModel;

namespace AKUZ.Client;

partial class CdaSvedenVitAutopsyForm
{
	/// <summary> 
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.IContainer components = null;

	/// <summary> 
	/// Clean up any resources being used.
	/// </summary>
	/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null))
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	#region Component Designer generated code

	/// <summary> 
	/// Required method for Designer support - do not modify 
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
			this.components = new System.ComponentModel.Container();
			this.StatusIzmerLabel = new System.Windows.Forms.Label();
			this.DataIzmerLabel = new System.Windows.Forms.Label();
			this.KommentVrachaSobrannDannimLabel = new System.Windows.Forms.Label();
			this.CdaVitaljnPaAutopsyLabel = new System.Windows.Forms.Label();
			this.StatusIzmerDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.DataIzmerVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.KommentVrachaSobrannDannimDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.CdaVitaljnPaAutopsyDbcListView2 = new PriteTra.UI.DbcListView2();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// StatusIzmerLabel
			// 
			this.StatusIzmerLabel.AutoSize = true;
			this.StatusIzmerLabel.BackColor = System.Drawing.Color.Transparent;
			this.StatusIzmerLabel.Location = new System.Drawing.Point(12, 10);
			this.StatusIzmerLabel.Name = "StatusIzmerLabel";
			this.StatusIzmerLabel.Size = new System.Drawing.Size(103, 13);
			this.StatusIzmerLabel.TabIndex = 0;
			this.StatusIzmerLabel.Text = "Статус измерения:";
			// 
			// DataIzmerLabel
			// 
			this.DataIzmerLabel.AutoSize = true;
			this.DataIzmerLabel.BackColor = System.Drawing.Color.Transparent;
			this.DataIzmerLabel.Location = new System.Drawing.Point(12, 35);
			this.DataIzmerLabel.Name = "DataIzmerLabel";
			this.DataIzmerLabel.Size = new System.Drawing.Size(95, 13);
			this.DataIzmerLabel.TabIndex = 2;
			this.DataIzmerLabel.Text = "Дата измерения:";
			// 
			// KommentVrachaSobrannDannimLabel
			// 
			this.KommentVrachaSobrannDannimLabel.AutoSize = true;
			this.KommentVrachaSobrannDannimLabel.BackColor = System.Drawing.Color.Transparent;
			this.KommentVrachaSobrannDannimLabel.Location = new System.Drawing.Point(12, 60);
			this.KommentVrachaSobrannDannimLabel.Name = "KommentVrachaSobrannDannimLabel";
			this.KommentVrachaSobrannDannimLabel.Size = new System.Drawing.Size(225, 13);
			this.KommentVrachaSobrannDannimLabel.TabIndex = 4;
			this.KommentVrachaSobrannDannimLabel.Text = "Комментарии врача к собранным данным:";
			// 
			// CdaVitaljnPaAutopsyLabel
			// 
			this.CdaVitaljnPaAutopsyLabel.AutoSize = true;
			this.CdaVitaljnPaAutopsyLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaVitaljnPaAutopsyLabel.Location = new System.Drawing.Point(12, 85);
			this.CdaVitaljnPaAutopsyLabel.Name = "CdaVitaljnPaAutopsyLabel";
			this.CdaVitaljnPaAutopsyLabel.Size = new System.Drawing.Size(118, 13);
			this.CdaVitaljnPaAutopsyLabel.TabIndex = 6;
			this.CdaVitaljnPaAutopsyLabel.Text = "Витальный параметр:";
			this.StatusIzmerDbcTextBox.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right;
			this.StatusIzmerDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.StatusIzmerDbcTextBox.Location = new System.Drawing.Point(139, 10);
			this.StatusIzmerDbcTextBox.Name = "StatusIzmerDbcTextBox";
			this.StatusIzmerDbcTextBox.Size = new System.Drawing.Size(332, 20);
			this.StatusIzmerDbcTextBox.TabIndex = 1;
			this.DataIzmerVCLibDateBox.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right;
			this.DataIzmerVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DataIzmerVCLibDateBox.EditTextInShortDateFromat = true;
			this.DataIzmerVCLibDateBox.Location = new System.Drawing.Point(139, 35);
			this.DataIzmerVCLibDateBox.Name = "DataIzmerVCLibDateBox";
			this.DataIzmerVCLibDateBox.Size = new System.Drawing.Size(115, 20);
			this.DataIzmerVCLibDateBox.TabIndex = 3;
			//
			// KommentVrachaSobrannDannimDbcTextBox
			//
			this.KommentVrachaSobrannDannimDbcTextBox.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right;
			this.KommentVrachaSobrannDannimDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.KommentVrachaSobrannDannimDbcTextBox.Location = new System.Drawing.Point(252, 60);
			this.KommentVrachaSobrannDannimDbcTextBox.Name = "KommentVrachaSobrannDannimDbcTextBox";
			this.KommentVrachaSobrannDannimDbcTextBox.Size = new System.Drawing.Size(219, 20);
			this.KommentVrachaSobrannDannimDbcTextBox.TabIndex = 5;
			//
			// CdaVitaljnPaAutopsyDbcListView2
			//
			this.CdaVitaljnPaAutopsyDbcListView2.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.CdaVitaljnPaAutopsyDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaVitaljnPaAutopsyDbcListView2.CanOpenObjects = true;
			this.CdaVitaljnPaAutopsyDbcListView2.ForceReadOnly = false;
			this.CdaVitaljnPaAutopsyDbcListView2.FullRowSelect = true;
			this.CdaVitaljnPaAutopsyDbcListView2.GridLines = true;
			this.CdaVitaljnPaAutopsyDbcListView2.HideSelection = false;
			this.CdaVitaljnPaAutopsyDbcListView2.Location = new System.Drawing.Point(15, 104);
			this.CdaVitaljnPaAutopsyDbcListView2.Name = "CdaVitaljnPaAutopsyDbcListView2";
			this.CdaVitaljnPaAutopsyDbcListView2.SelectedObject = null;
			this.CdaVitaljnPaAutopsyDbcListView2.ShowItemToolTips = true;
			this.CdaVitaljnPaAutopsyDbcListView2.Size = new System.Drawing.Size(456, 131);
			this.CdaVitaljnPaAutopsyDbcListView2.StyleType = null;
			this.CdaVitaljnPaAutopsyDbcListView2.TabIndex = 7;
			this.CdaVitaljnPaAutopsyDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaVitaljnPaAutopsyDbcListView2.View = System.Windows.Forms.View.Details;

			//
			// CdaSvedenVitAutopsyForm
			//
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.StatusIzmerLabel);
			this.Controls.Add(this.StatusIzmerDbcTextBox);
			this.Controls.Add(this.DataIzmerLabel);
			this.Controls.Add(this.DataIzmerVCLibDateBox);
			this.Controls.Add(this.KommentVrachaSobrannDannimLabel);
			this.Controls.Add(this.KommentVrachaSobrannDannimDbcTextBox);
			this.Controls.Add(this.CdaVitaljnPaAutopsyLabel);
			this.Controls.Add(this.CdaVitaljnPaAutopsyDbcListView2);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.MaximumSize = new System.Drawing.Size(640, 460);
			this.Name = "CdaSvedenVitAutopsyForm";
			this.Size = new System.Drawing.Size(490, 260);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
	}

	#endregion

	private PriteTra.UI.DbcTextBox StatusIzmerDbcTextBox;
	private PriteTra.UI.VCLibDateBox DataIzmerVCLibDateBox;
	private PriteTra.UI.DbcTextBox KommentVrachaSobrannDannimDbcTextBox;
	private PriteTra.UI.DbcListView2 CdaVitaljnPaAutopsyDbcListView2;
	private System.Windows.Forms.Label StatusIzmerLabel;
	private System.Windows.Forms.Label DataIzmerLabel;
	private System.Windows.Forms.Label KommentVrachaSobrannDannimLabel;
	private System.Windows.Forms.Label CdaVitaljnPaAutopsyLabel;
}
