/*
 * Edits a CDA_EXECUTOR record that has one linked field, the post, shown as a label above a link
 * box. The constructor runs InitializeComponent, which creates the two controls, sizes them and
 * places them. CustomInitControls, the override of the base form's hook, binds the link box to the
 * sipPost path and connects it to the form.
 */
using PriteTra.DBCustomizer.Control;
using PriteTra.Common;
using PriteTra.Entities;

using EHR.Entities;
using AKUZ.Entities;
using VCLib.Expressions;
using VCLib.Common;
using GE = PriteTra.Expression;
using VCLib.Common.Collections;
using VCLib.Common.Init;
using PriteTra.Entities.Expression;
using PriteTra.UI.Grid;

using VCLib.WinForms.Forms;
using VCLib.WinForms.Controls;

namespace AKUZ.Client
{
	/// <summary>
	/// Заголовочная информация. Управление элементом CDA_EXECUTOR
	/// </summary>
	public class CdaExecutorForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;

		#region Private Variables
		private PriteTra.UI.VCLibLinkBox PostVCLibLinkBox;
		private System.Windows.Forms.Label PostLabel;

		#region Объявление элементов доступа
		
		/// <summary>
		/// Gives typed access to the form's current data object. The explicit cast throws
		/// InvalidCastException if DataObjectAtPath holds another type, and returns null when it is
		/// null.
		/// </summary>
		private AKUZ.Entities.CDA_EXECUTOR CdaExecutor
		{
			get
			{
				return (AKUZ.Entities.CDA_EXECUTOR)this.DataObjectAtPath;
			}
		}
		#endregion // Объявление элементов доступа
		#endregion // Private Variables
		#region Public Methods
		/// <summary>
		/// Конструктор формы, не предусматривающий редактирование поставщика данных.
		/// Предполагает, что этот параметр будет указан позже.
		/// </summary>
		public CdaExecutorForm()
		{
			// Initialize the InitializeComponent
			InitializeComponent();
		}
		
		#endregion // Public Methods
		#region Protected Methods
		/// <summary>
		/// Метод для реализации пользовательской логики
		/// инициализации визуальных элементов.
		/// </summary>
		protected override void CustomInitControls()
		{
			#region Создание связей
			// Sets the data path on the link box first, then passes the bound control to Connect.
			this.PostVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_EXECUTOR.sipPost);
			this.Connect(this.PostVCLibLinkBox);
			#endregion // Создание связей
		}
		#endregion // Protected Methods
		#region Private Methods
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// The null check skips disposal when no container was ever assigned.
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// Property changes run between BeginInit/EndInit and SuspendLayout/ResumeLayout, so the
		/// providers and the layout update once, after everything is set.
		/// </summary>
		private void InitializeComponent()
		{
			this.PostLabel = new System.Windows.Forms.Label();
			this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// PostLabel
			// 
			this.PostLabel.AutoSize = true;
			this.PostLabel.BackColor = System.Drawing.Color.Transparent;
			this.PostLabel.Location = new System.Drawing.Point(12, 10);
			this.PostLabel.Name = "PostLabel";
			this.PostLabel.Size = new System.Drawing.Size(68, 13);
			this.PostLabel.TabIndex = 2;
			this.PostLabel.Text = "Должность:";
			// 
			// PostVCLibLinkBox
			// 
			this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PostVCLibLinkBox.EnteredText = "";
			this.PostVCLibLinkBox.Location = new System.Drawing.Point(15, 35);
			this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
			this.PostVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.PostVCLibLinkBox.TabIndex = 3;
			// 
			// CdaExecutorForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.PostLabel);
			this.Controls.Add(this.PostVCLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Full;
			this.Name = "CdaExecutorForm";
			this.Size = new System.Drawing.Size(259, 85);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion // Private Methods		
	}
}
