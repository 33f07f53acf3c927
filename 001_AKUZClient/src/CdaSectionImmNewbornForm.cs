/*
 * Shows a fixed 467×155 panel with a caption and a list view of the vaccinations held by this
 * form's section object. The constructor only creates and places the controls. The
 * CustomInitControls override binds the list to the section's vaccines collection and registers it
 * with the base form through Connect. Dispose releases the component container and then calls the
 * base dispose.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI;
using AKUZ.Client.Properties;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;

namespace AKUZ.Client
{
    /// <summary>
    /// Вакцинация и иммунизация
    /// </summary>
    public class CdaSectionImmNewbornForm : AKUZDataForm
    {
		#region Поля, входящие в форму
		private IContainer components;
		private Label CdaVaccinesLabel;
		private DbcListView2 CdaVaccinesDbcListView2;
		#endregion Поля, входящие в форму

		#region Информационные объекты
        /// <summary>
        /// Вакцинация и иммунизация
        /// </summary>
		private CDA_SECTION_IMM_NEWBORN CdaSectionImmNewborn
        {
            // A hard cast: null passes through, but an object of another type throws
            // InvalidCastException.
            get { return ((CDA_SECTION_IMM_NEWBORN)DataObjectAtPath); }
        }
		#endregion Информационные объекты

		/// <summary>
		/// Инициализация формы
		/// </summary>
		public CdaSectionImmNewbornForm()
        {
			InitializeComponent();
        }

		/// <summary>
		/// Дополнительные шаги для инициализации платформенных элементов управления
		/// </summary>
		protected override void CustomInitControls()
		{
			// The list gets its path before Connect registers it with the form.
			CdaVaccinesDbcListView2.SetDataPath(new PriteTra.Expression.Path(CDA_SECTION_IMM_NEWBORN.sicCdaVaccines));
			Connect(CdaVaccinesDbcListView2);
		}

		/// <summary>
		/// Очистка занятых ресурсов
		/// </summary>
		/// <param name="disposing">истина, если управляемые ресурсы должны быть удалены; иначе ложь.</param>
		protected override void Dispose(bool disposing)
        {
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
			this.CdaVaccinesLabel = new System.Windows.Forms.Label();
			this.CdaVaccinesDbcListView2 = new PriteTra.UI.DbcListView2();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// cdaVaccinesLabel
			// 
			this.CdaVaccinesLabel.AutoSize = true;
			this.CdaVaccinesLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaVaccinesLabel.Location = new System.Drawing.Point(9, 8);
			this.CdaVaccinesLabel.Name = "CdaVaccinesLabel";
			this.CdaVaccinesLabel.Size = new System.Drawing.Size(149, 13);
			this.CdaVaccinesLabel.TabIndex = 2;
			this.CdaVaccinesLabel.Text = "Вакцинация и иммунизация";
			// 
			// cdaVaccinesDbcListView2
			// 
			this.CdaVaccinesDbcListView2.CanOpenObjects = true;
			this.CdaVaccinesDbcListView2.ForceReadOnly = false;
			this.CdaVaccinesDbcListView2.FullRowSelect = true;
			this.CdaVaccinesDbcListView2.GridLines = true;
			this.CdaVaccinesDbcListView2.HideSelection = false;
			this.CdaVaccinesDbcListView2.Location = new System.Drawing.Point(8, 28);
			this.CdaVaccinesDbcListView2.Name = "CdaVaccinesDbcListView2";
			this.CdaVaccinesDbcListView2.SelectedObject = null;
			this.CdaVaccinesDbcListView2.ShowItemToolTips = true;
			this.CdaVaccinesDbcListView2.Size = new System.Drawing.Size(450, 114);
			this.CdaVaccinesDbcListView2.StyleType = null;
			this.CdaVaccinesDbcListView2.TabIndex = 3;
			this.CdaVaccinesDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaVaccinesDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// CdaSectionImmNewbornForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CdaVaccinesLabel);
			this.Controls.Add(this.CdaVaccinesDbcListView2);
			this.FetchMode = PriteTra.UI.FetchMode.Full;
			this.MaximumSize = new System.Drawing.Size(467, 155);
			this.MinimumSize = new System.Drawing.Size(467, 155);
			this.Name = "CdaSectionImmNewbornForm";
			this.Size = new System.Drawing.Size(467, 155);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion initializeComponent
	}
}
