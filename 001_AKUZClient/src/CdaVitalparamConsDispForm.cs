/*
 * Edits one vital-parameter record of the consultative-diagnostic department: a lookup box binds
 * the chosen parameter and a text box binds its value. When the user edits the parameter, the
 * handler looks up the unit whose identifier equals the parameter's unit code, stores it on the
 * record and shows its name beside the value. The unit label is also filled once, on the first
 * refresh, before the base refresh runs.
 */
using System;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using EHR.Entities;
using EHR.Client;
using PriteTra.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Компонент-форма для редактирования витальных параметров состояния пациента
	/// </summary>
	[DbcHyperlinkForm("Витальный параметр консультативно-диагностического отделения", Entity = "CDA_VITALPARAM_CONS_DISP", Description = "Компонент-форма для редактирования витальных параметров состояния пациента")]
	public class CdaVitalparamConsDispForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.VCLibLinkBox EhrRus672CB5S1Q8VCLibLinkBox;
		private PriteTra.UI.DbcTextBox ValueDbcTextBox;
		private System.Windows.Forms.Label EhrRus672CB5S1Q8Label;
		private System.Windows.Forms.Label ValueLabel;
		private System.Windows.Forms.Label UnitLabel;
		
		public CdaVitalparamConsDispForm()
		{
			InitializeComponent();
		}

		#region Доступ к данным
		/// <summary>
		/// Текущий объект данных компонента
		/// </summary>
		private CDA_VITALPARAM_CONS_DISP CdaVitalparamConsDisp { get { return (CDA_VITALPARAM_CONS_DISP)DataObjectAtPath; } }
		#endregion

		#region Инициализация и обновление компонентов
		protected override void CustomInitControls()
		{
			EhrRus672CB5S1Q8VCLibLinkBox.SetDataPath(CDA_VITALPARAM_CONS_DISP.sipEhrRus672CB5S1Q8);
			Connect(EhrRus672CB5S1Q8VCLibLinkBox);
			ValueDbcTextBox.SetDataPath(CDA_VITALPARAM_CONS_DISP.siaValue);
			Connect(ValueDbcTextBox);
		}
		
		/// <summary>
		/// Makes the label fill from the stored record only on the first refresh; later unit
		/// changes update the label from the edit handler.
		/// </summary>
		private bool firstRefresh = true;
		public override void RefreshData()
		{
			if (firstRefresh)
			{
				firstRefresh = false;
				ChangeUnitLabel();
			}
			base.RefreshData();
		}

		private void ChangeUnitLabel()
		{
			// Clears the label when no unit is linked, so the designer placeholder text is not
			// left showing.
			if (CdaVitalparamConsDisp.EhrRusS0JLHGTLBJ != null)
				UnitLabel.Text = CdaVitalparamConsDisp.EhrRusS0JLHGTLBJ.NameEHR.Value;
			else
				UnitLabel.Text = "";
		}
		#endregion

		private void EhrRus672CB5S1Q8VCLibLinkBox_OnEdited(object sender, System.EventArgs e)
		{
			if (CdaVitalparamConsDisp.EhrRus672CB5S1Q8 != null)
			{
				Query q = new Query("EHR.EHR_RUS_S0JLHGTLBJ");
				// Only the name attribute is returned, and Top = 1 limits the result to at most
				// one row.
				q.Condition = new Criterion(EHR_RUS_S0JLHGTLBJ.siaIdEHR, new ConstOperand(CdaVitalparamConsDisp.EhrRus672CB5S1Q8.UnitCode.Value));
				q.ReturnAttributes = new PathsCollection(EHR_RUS_S0JLHGTLBJ.siaNameEHR);
				q.Top = 1;
				QueryResult qr = q.Run();
				// With no matching unit, the record's current unit and the label stay as they
				// were.
				if (qr.Count > 0)
				{
					EHR_RUS_S0JLHGTLBJ eHR_RUS_S0JLHGTLBJ = qr[0] as EHR_RUS_S0JLHGTLBJ;
					if (eHR_RUS_S0JLHGTLBJ != null)
					{
						CdaVitalparamConsDisp.EhrRusS0JLHGTLBJ = eHR_RUS_S0JLHGTLBJ;
						ChangeUnitLabel();
					}
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Equal minimum and maximum sizes fix the form at 600 by 69.
		/// </summary>
		private void InitializeComponent()
		{
			this.EhrRus672CB5S1Q8Label = new System.Windows.Forms.Label();
			this.ValueLabel = new System.Windows.Forms.Label();
			this.EhrRus672CB5S1Q8VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.ValueDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.UnitLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EhrRus672CB5S1Q8Label
			// 
			this.EhrRus672CB5S1Q8Label.AutoSize = true;
			this.EhrRus672CB5S1Q8Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRus672CB5S1Q8Label.Location = new System.Drawing.Point(12, 10);
			this.EhrRus672CB5S1Q8Label.Name = "EhrRus672CB5S1Q8Label";
			this.EhrRus672CB5S1Q8Label.Size = new System.Drawing.Size(191, 13);
			this.EhrRus672CB5S1Q8Label.TabIndex = 0;
			this.EhrRus672CB5S1Q8Label.Text = "Справочник витальных параметров:";
			// 
			// ValueLabel
			// 
			this.ValueLabel.AutoSize = true;
			this.ValueLabel.BackColor = System.Drawing.Color.Transparent;
			this.ValueLabel.Location = new System.Drawing.Point(12, 35);
			this.ValueLabel.Name = "ValueLabel";
			this.ValueLabel.Size = new System.Drawing.Size(116, 13);
			this.ValueLabel.TabIndex = 2;
			this.ValueLabel.Text = "Значение параметра:";
			// 
			// EhrRus672CB5S1Q8VCLibLinkBox
			// 
			this.EhrRus672CB5S1Q8VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRus672CB5S1Q8VCLibLinkBox.EnteredText = "";
			this.EhrRus672CB5S1Q8VCLibLinkBox.Location = new System.Drawing.Point(240, 10);
			this.EhrRus672CB5S1Q8VCLibLinkBox.Name = "EhrRus672CB5S1Q8VCLibLinkBox";
			this.EhrRus672CB5S1Q8VCLibLinkBox.Size = new System.Drawing.Size(357, 20);
			this.EhrRus672CB5S1Q8VCLibLinkBox.TabIndex = 0;
			this.EhrRus672CB5S1Q8VCLibLinkBox.OnEdited += new System.EventHandler(this.EhrRus672CB5S1Q8VCLibLinkBox_OnEdited);
			// 
			// ValueDbcTextBox
			// 
			this.ValueDbcTextBox.Location = new System.Drawing.Point(240, 35);
			this.ValueDbcTextBox.Name = "ValueDbcTextBox";
			this.ValueDbcTextBox.Size = new System.Drawing.Size(99, 20);
			this.ValueDbcTextBox.TabIndex = 1;
			// 
			// UnitLabel
			// 
			this.UnitLabel.AutoSize = true;
			this.UnitLabel.BackColor = System.Drawing.Color.Transparent;
			this.UnitLabel.Location = new System.Drawing.Point(345, 38);
			this.UnitLabel.Name = "UnitLabel";
			this.UnitLabel.Size = new System.Drawing.Size(82, 13);
			this.UnitLabel.TabIndex = 6;
			this.UnitLabel.Text = "Ед. измерения";
			// 
			// CdaVitalparamConsDispForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.UnitLabel);
			this.Controls.Add(this.EhrRus672CB5S1Q8Label);
			this.Controls.Add(this.EhrRus672CB5S1Q8VCLibLinkBox);
			this.Controls.Add(this.ValueLabel);
			this.Controls.Add(this.ValueDbcTextBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(600, 69);
			this.MinimumSize = new System.Drawing.Size(600, 69);
			this.Name = "CdaVitalparamConsDispForm";
			this.Size = new System.Drawing.Size(600, 69);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
