/*
 * Shows a fixed 467×155 panel with a caption and a list view of the pathological reactions held by
 * this form's section object. The constructor only builds and lays out the controls. The list gets
 * its data in the CustomInitControls override, which points it at the section's reactions
 * collection and registers it with the base form through Connect.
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
    /// Патологические реакции
    /// </summary>
    public class CdaSectionAllNewbornForm : AKUZDataForm
    {
		#region Поля, входящие в форму
		private IContainer components;
		private PriteTra.UI.DbcListView2 CdaPathologicalReactionsDbcListView;
		private PriteTra.UI.DbcLabel dbcLabel1;
		#endregion Поля, входящие в форму

		#region Информационные объекты
        /// <summary>
        /// Патологические реакции
        /// </summary>
		private CDA_SECTION_ALL_NEWBORN CdaSectionAllNewborn
        {
            // A hard cast: null passes through, but an object of another type throws
            // InvalidCastException.
            get { return ((CDA_SECTION_ALL_NEWBORN)DataObjectAtPath); }
        }
		#endregion Информационные объекты

		/// <summary>
		/// Инициализация формы
		/// </summary>
		public CdaSectionAllNewbornForm()
        {
			InitializeComponent();
        }

		/// <summary>
		/// Дополнительные шаги для инициализации платформенных элементов управления
		/// </summary>
		protected override void CustomInitControls()
		{
			// The list gets its data path first and is then handed to Connect.
			CdaPathologicalReactionsDbcListView.SetDataPath(new PriteTra.Expression.Path(CDA_SECTION_ALL_NEWBORN.sicCdaPathologicalReactions));
			Connect(CdaPathologicalReactionsDbcListView);
		}

		/// <summary>
		/// Очистка занятых ресурсов
		/// </summary>
		/// <param name="disposing">истина, если управляемые ресурсы должны быть удалены; иначе ложь.</param>
		protected override void Dispose(bool disposing)
        {
			// The null check covers the case where the container was never created; the base
			// dispose always runs.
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
			this.CdaPathologicalReactionsDbcListView = new PriteTra.UI.DbcListView2();
			this.dbcLabel1 = new PriteTra.UI.DbcLabel();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// cdaPathologicalReactionsDbcListView
			// 
			this.CdaPathologicalReactionsDbcListView.CanOpenObjects = true;
			this.CdaPathologicalReactionsDbcListView.ForceReadOnly = false;
			this.CdaPathologicalReactionsDbcListView.FullRowSelect = true;
			this.CdaPathologicalReactionsDbcListView.GridLines = true;
			this.CdaPathologicalReactionsDbcListView.HideSelection = false;
			this.CdaPathologicalReactionsDbcListView.Location = new System.Drawing.Point(8, 28);
			this.CdaPathologicalReactionsDbcListView.Name = "CdaPathologicalReactionsDbcListView";
			this.CdaPathologicalReactionsDbcListView.SelectedObject = null;
			this.CdaPathologicalReactionsDbcListView.ShowItemToolTips = true;
			this.CdaPathologicalReactionsDbcListView.Size = new System.Drawing.Size(450, 114);
			this.CdaPathologicalReactionsDbcListView.StyleType = null;
			this.CdaPathologicalReactionsDbcListView.TabIndex = 4;
			this.CdaPathologicalReactionsDbcListView.UseCompatibleStateImageBehavior = false;
			this.CdaPathologicalReactionsDbcListView.View = System.Windows.Forms.View.Details;
			// 
			// dbcLabel1
			// 
			this.dbcLabel1.AutoSize = true;
			this.dbcLabel1.BackColor = System.Drawing.Color.Transparent;
			this.dbcLabel1.Location = new System.Drawing.Point(9, 8);
			this.dbcLabel1.Name = "dbcLabel1";
			this.dbcLabel1.Size = new System.Drawing.Size(135, 13);
			this.dbcLabel1.TabIndex = 5;
			this.dbcLabel1.Text = "Патологические реакции";
			// 
			// CdaSectionAllNewbornForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.dbcLabel1);
			this.Controls.Add(this.CdaPathologicalReactionsDbcListView);
			this.FetchMode = PriteTra.UI.FetchMode.Full;
			this.MaximumSize = new System.Drawing.Size(467, 155);
			this.MinimumSize = new System.Drawing.Size(467, 155);
			this.Name = "CdaSectionAllNewbornForm";
			this.Size = new System.Drawing.Size(467, 155);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion initializeComponent
	}
}
