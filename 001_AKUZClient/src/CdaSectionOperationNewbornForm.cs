/*
 * Shows a fixed 467×155 panel with an "Операции" caption and a list view of the operations held by
 * this form's section object. The constructor only creates and places the controls. The
 * CustomInitControls override binds the list to the section's operations collection and then
 * registers it with the base form through Connect. Dispose releases the component container when
 * it exists and always calls the base dispose.
 */
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.UI;
using AKUZ.Client.Properties;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;

namespace AKUZ.Client
{
    /// <summary>
    /// Операции, манипуляции
    /// </summary>
    public class CdaSectionOperationNewbornForm : AKUZDataForm
    {
		#region Поля, входящие в форму
		private IContainer components;
		private PriteTra.UI.DbcListView2 CdaOperationsDbcListView2;
		private System.Windows.Forms.Label CdaOperationsLabel;
		#endregion Поля, входящие в форму

		#region Информационные объекты
        /// <summary>
        /// Операции, манипуляции
        /// </summary>
		private CDA_SECTION_OPERATION_NEWBORN CdaSectionOperationNewborn
        {
            // A hard cast: null passes through, but an object of another type throws
            // InvalidCastException.
            get { return ((CDA_SECTION_OPERATION_NEWBORN)DataObjectAtPath); }
        }
		#endregion Информационные объекты

		/// <summary>
		/// Инициализация формы
		/// </summary>
		public CdaSectionOperationNewbornForm()
        {
			InitializeComponent();
        }

		/// <summary>
		/// Дополнительные шаги для инициализации платформенных элементов управления
		/// </summary>
		protected override void CustomInitControls()
		{
			// The list gets its path first, then Connect registers it with the form.
			CdaOperationsDbcListView2.SetDataPath(new PriteTra.Expression.Path(CDA_SECTION_OPERATION_NEWBORN.sicCdaOperations));
			Connect(CdaOperationsDbcListView2);
		}

		/// <summary>
		/// Очистка занятых ресурсов
		/// </summary>
		/// <param name="disposing">истина, если управляемые ресурсы должны быть удалены; иначе ложь.</param>
		protected override void Dispose(bool disposing)
        {
			// Skipped when disposing is false or the container is null; the base dispose still
			// runs.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
        }

		#region initializeComponent

		/// <summary>
		/// Инициализация формы
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.CdaOperationsLabel = new System.Windows.Forms.Label();
			this.CdaOperationsDbcListView2 = new PriteTra.UI.DbcListView2();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// cdaOperationsLabel
			// 
			this.CdaOperationsLabel.AutoSize = true;
			this.CdaOperationsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaOperationsLabel.Location = new System.Drawing.Point(9, 8);
			this.CdaOperationsLabel.Name = "CdaOperationsLabel";
			this.CdaOperationsLabel.Size = new System.Drawing.Size(57, 13);
			this.CdaOperationsLabel.TabIndex = 2;
			this.CdaOperationsLabel.Text = "Операции";
			// 
			// cdaOperationsDbcListView2
			// 
			this.CdaOperationsDbcListView2.CanOpenObjects = true;
			this.CdaOperationsDbcListView2.ForceReadOnly = false;
			this.CdaOperationsDbcListView2.FullRowSelect = true;
			this.CdaOperationsDbcListView2.GridLines = true;
			this.CdaOperationsDbcListView2.HideSelection = false;
			this.CdaOperationsDbcListView2.Location = new System.Drawing.Point(8, 28);
			this.CdaOperationsDbcListView2.Name = "CdaOperationsDbcListView2";
			this.CdaOperationsDbcListView2.SelectedObject = null;
			this.CdaOperationsDbcListView2.ShowItemToolTips = true;
			this.CdaOperationsDbcListView2.Size = new System.Drawing.Size(450, 114);
			this.CdaOperationsDbcListView2.StyleType = null;
			this.CdaOperationsDbcListView2.TabIndex = 3;
			this.CdaOperationsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaOperationsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// CdaSectionOperationNewbornForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CdaOperationsLabel);
			this.Controls.Add(this.CdaOperationsDbcListView2);
			this.FetchMode = PriteTra.UI.FetchMode.Full;
			this.MaximumSize = new System.Drawing.Size(467, 155);
			this.MinimumSize = new System.Drawing.Size(467, 155);
			this.Name = "CdaSectionOperationNewbornForm";
			this.Size = new System.Drawing.Size(467, 155);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion initializeComponent
	}
}
