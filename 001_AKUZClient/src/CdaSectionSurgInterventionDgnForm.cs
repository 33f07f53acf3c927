/*
 * Shows a diagnosis section object as a details list bound to its collection of diagnosis entries.
 * The list is connected in CustomInitControls, and rows can be opened for editing. The section's
 * parent form opens this form for a clone of the section.
 */
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Expression;
using PriteTra.UI;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма СДЯ - диагнозы
	/// </summary>
	public class CdaSectionSurgInterventionDgnForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.DbcListView2 CdaSurgInterventionDgnDetailsDbcListView2;
		private System.Windows.Forms.Label CdaSurgInterventionDgnDetailsLabel;
		
		private CDA_SECTION_SURG_INTERVENTION_DGN CdaSectionSurgInterventionDgn 
		{
			// The cast throws if the bound object has another type.
			get {return (CDA_SECTION_SURG_INTERVENTION_DGN)this.DataObjectAtPath;}
		}

		public CdaSectionSurgInterventionDgnForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			//Установка источников данных для элементов управления
			this.CdaSurgInterventionDgnDetailsDbcListView2.SetDataPath(CDA_SECTION_SURG_INTERVENTION_DGN.sicCdaSurgInterventionDgnDetails);
			// The path is set before Connect, matching the order the parent form uses for its
			// controls.
			this.Connect(this.CdaSurgInterventionDgnDetailsDbcListView2);
		}
		#region WinForm Designer generated code
		
		/// <summary>
		/// Освобождение ресурсов компонентами формы
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		
		/// <summary>
		/// Инициализация графических компонентов формы
		/// </summary>
		private void InitializeComponent()
		{
            components = new System.ComponentModel.Container();
            CdaSurgInterventionDgnDetailsLabel = new System.Windows.Forms.Label();
            CdaSurgInterventionDgnDetailsDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(presetProvider)).BeginInit();
            SuspendLayout();
            // 
            // CdaSurgInterventionDgnDetailsLabel
            // 
            CdaSurgInterventionDgnDetailsLabel.AutoSize = true;
            CdaSurgInterventionDgnDetailsLabel.BackColor = System.Drawing.Color.Transparent;
            CdaSurgInterventionDgnDetailsLabel.Location = new System.Drawing.Point(15, 8);
            CdaSurgInterventionDgnDetailsLabel.Name = "CdaSurgInterventionDgnDetailsLabel";
            CdaSurgInterventionDgnDetailsLabel.Size = new System.Drawing.Size(250, 13);
            CdaSurgInterventionDgnDetailsLabel.TabIndex = 8;
            CdaSurgInterventionDgnDetailsLabel.Text = "Диагноз с указанием нозологической единицы";
            // 
            // CdaSurgInterventionDgnDetailsDbcListView2
            // 
            CdaSurgInterventionDgnDetailsDbcListView2.CanOpenObjects = true;
            CdaSurgInterventionDgnDetailsDbcListView2.ForceReadOnly = false;
            CdaSurgInterventionDgnDetailsDbcListView2.FullRowSelect = true;
            CdaSurgInterventionDgnDetailsDbcListView2.GridLines = true;
            CdaSurgInterventionDgnDetailsDbcListView2.HideSelection = false;
            CdaSurgInterventionDgnDetailsDbcListView2.Location = new System.Drawing.Point(18, 27);
            CdaSurgInterventionDgnDetailsDbcListView2.Name = "CdaSurgInterventionDgnDetailsDbcListView2";
            CdaSurgInterventionDgnDetailsDbcListView2.SelectedObject = (PriteTra.Common.BaseObject)null;
            CdaSurgInterventionDgnDetailsDbcListView2.ShowItemToolTips = true;
            CdaSurgInterventionDgnDetailsDbcListView2.Size = new System.Drawing.Size(452, 111);
            CdaSurgInterventionDgnDetailsDbcListView2.StyleType = null;
            CdaSurgInterventionDgnDetailsDbcListView2.TabIndex = 9;
            CdaSurgInterventionDgnDetailsDbcListView2.UseCompatibleStateImageBehavior = false;
            CdaSurgInterventionDgnDetailsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaSectionSurgInterventionDgnForm
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackgroundImage = Properties.Resources.blueCDAFormFon;
            Controls.Add(CdaSurgInterventionDgnDetailsLabel);
            Controls.Add(CdaSurgInterventionDgnDetailsDbcListView2);
            FetchMode = PriteTra.UI.FetchMode.Default;
            MaximumSize = new System.Drawing.Size(488, 152);
            MinimumSize = new System.Drawing.Size(488, 152);
            Name = "CdaSectionSurgInterventionDgnForm";
            Size = new System.Drawing.Size(488, 152);
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(presetProvider)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
		#endregion
	}
}
