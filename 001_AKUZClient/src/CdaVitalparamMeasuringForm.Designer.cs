using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AKUZ.Client
{
	/// <summary>
	/// Описание проекта: Амбулаторная карта больного (AKUZ)
	/// Описание подсистемы: Поликлиника
	/// Классы:
	///		Описание класса: Форма ввода документа "Результат измерения витальных параметров"
	/// </summary>
	public partial class CdaVitalparamMeasuringForm
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		#region Windows Form Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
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
			this.MeasuaringDateLabel = new System.Windows.Forms.Label();
			this.CdaVitalparamBasesDbcListView2 = new PriteTra.UI.DbcListView2();
			this.MeasuaringDateRaldaViaDateBox = new PriteTra.UI.VCLibDateBox();
			this.CdaVitalparamsLabel = new System.Windows.Forms.Label();
			this.MeasuringTimeBox = new PriteTra.UI.VCLibDateBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// MeasuaringDateLabel
			// 
			this.MeasuaringDateLabel.AutoSize = true;
			this.MeasuaringDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.MeasuaringDateLabel.Location = new System.Drawing.Point(170, 13);
			this.MeasuaringDateLabel.Name = "MeasuaringDateLabel";
			this.MeasuaringDateLabel.Size = new System.Drawing.Size(139, 13);
			this.MeasuaringDateLabel.TabIndex = 2;
			this.MeasuaringDateLabel.Text = "Дата и время измерения:";
			// 
			// CdaVitalparamBasesDbcListView2
			// 
			this.CdaVitalparamBasesDbcListView2.CanOpenObjects = true;
			this.CdaVitalparamBasesDbcListView2.ForceReadOnly = false;
			this.CdaVitalparamBasesDbcListView2.FullRowSelect = true;
			this.CdaVitalparamBasesDbcListView2.GridLines = true;
			this.CdaVitalparamBasesDbcListView2.HideSelection = false;
			this.CdaVitalparamBasesDbcListView2.Location = new System.Drawing.Point(3, 36);
			this.CdaVitalparamBasesDbcListView2.Name = "CdaVitalparamBasesDbcListView2";
			this.CdaVitalparamBasesDbcListView2.OwnerDraw = true;
			this.CdaVitalparamBasesDbcListView2.SelectedObject = null;
			this.CdaVitalparamBasesDbcListView2.ShowItemToolTips = true;
			this.CdaVitalparamBasesDbcListView2.Size = new System.Drawing.Size(484, 171);
			this.CdaVitalparamBasesDbcListView2.StyleType = null;
			this.CdaVitalparamBasesDbcListView2.TabIndex = 1;
			this.CdaVitalparamBasesDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaVitalparamBasesDbcListView2.View = System.Windows.Forms.View.Details;
			this.CdaVitalparamBasesDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaVitalparamBasesDbcListView2_OnAdd);
			// 
			// MeasuaringDateRaldaViaDateBox
			// 
			this.MeasuaringDateRaldaViaDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.MeasuaringDateRaldaViaDateBox.EditTextInShortDateFromat = true;
			this.MeasuaringDateRaldaViaDateBox.Location = new System.Drawing.Point(315, 10);
			this.MeasuaringDateRaldaViaDateBox.Name = "MeasuaringDateRaldaViaDateBox";
			this.MeasuaringDateRaldaViaDateBox.Size = new System.Drawing.Size(100, 20);
			this.MeasuaringDateRaldaViaDateBox.TabIndex = 3;
			this.MeasuaringDateRaldaViaDateBox.OnEdited += new System.EventHandler(this.MeasuaringDateRaldaViaDateBox_OnEdited);
			// 
			// CdaVitalparamsLabel
			// 
			this.CdaVitalparamsLabel.AutoSize = true;
			this.CdaVitalparamsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaVitalparamsLabel.Location = new System.Drawing.Point(3, 17);
			this.CdaVitalparamsLabel.Name = "CdaVitalparamsLabel";
			this.CdaVitalparamsLabel.Size = new System.Drawing.Size(163, 13);
			this.CdaVitalparamsLabel.TabIndex = 6;
			this.CdaVitalparamsLabel.Text = "Группа витальных параметров";
			// 
			// MeasuringTimeBox
			// 
			this.MeasuringTimeBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.MeasuringTimeBox.ButtonVisible = false;
			this.MeasuringTimeBox.DateTimeFormat = "HH:mm";
			this.MeasuringTimeBox.EditTextInShortDateFromat = true;
			this.MeasuringTimeBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
			this.MeasuringTimeBox.Location = new System.Drawing.Point(420, 10);
			this.MeasuringTimeBox.Name = "MeasuringTimeBox";
			this.MeasuringTimeBox.Size = new System.Drawing.Size(67, 20);
			this.MeasuringTimeBox.TabIndex = 14;
			this.MeasuringTimeBox.OnEdited += new System.EventHandler(this.MeasuringTimeBox_OnEdited);
			// 
			// CdaVitalparamMeasuringForm
			// 
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.MeasuringTimeBox);
			this.Controls.Add(this.CdaVitalparamsLabel);
			this.Controls.Add(this.CdaVitalparamBasesDbcListView2);
			this.Controls.Add(this.MeasuaringDateLabel);
			this.Controls.Add(this.MeasuaringDateRaldaViaDateBox);
			this.FetchMode = PriteTra.UI.FetchMode.Full;
			this.MaximumSize = new System.Drawing.Size(490, 210);
			this.MinimumSize = new System.Drawing.Size(490, 210);
			this.Name = "CdaVitalparamMeasuringForm";
			this.Size = new System.Drawing.Size(490, 210);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private PriteTra.UI.DbcListView2 CdaVitalparamBasesDbcListView2;
		private PriteTra.UI.VCLibDateBox MeasuaringDateRaldaViaDateBox;
		private System.Windows.Forms.Label MeasuaringDateLabel;
		private System.Windows.Forms.Label CdaVitalparamsLabel;
		private PriteTra.UI.VCLibDateBox MeasuringTimeBox;
	}
}
