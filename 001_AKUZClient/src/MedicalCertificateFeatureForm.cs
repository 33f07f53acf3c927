using System.Drawing;
using System.Windows.Forms;
using PriteTra.Common.UI;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI.Common;
using PriteTra.Presentation.UI;

using PriteTra.Processes.UI;
using PriteTra.UI;

using AKUZ.Entities;
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма для редактирования признаков бланка медицинского документа.
	/// </summary>
	public class MedicalCertificateFeatureForm : AKUZDataForm
	{
		#region Приватные поля типизированного доступа к объекту

		/// <summary>
		/// Объект 'Признаки бланка мед. документа'.
		/// </summary>
		private MEDICAL_CERTIFICATE_FEATURE MedicalCertificateBlankFeature
		{
			get
			{
				// Valid only once the data context is set; the cast throws if the object at the
				// path is of another type.
				return (MEDICAL_CERTIFICATE_FEATURE)DataObjectAtPath;
			}
		}
		#endregion

		private System.Windows.Forms.Label LpuNameLexemLabel;
		private VCLib.Client.dbcFilterEditor LpuDbcFilterEditor;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Инициализировать экземпляр формы для редактирования признаков бланка медицинского документа.
		/// </summary>
		public MedicalCertificateFeatureForm()
		{
			InitializeComponent();
		}

		#region Переопределенные методы

		/// <summary>
		/// Активизировать элементы управления.
		/// </summary>
		/// <remarks>
		/// Автоматический останов и запуск монитора изменений экземпляра для данной формы выполняется
		/// автоматически, в методах <see cref="PriteTra.UI.BaseForm.OnSetDataContext" /> и <see cref="PriteTra.UI.BaseForm.OnInitForm" />.
		/// </remarks>
		protected override void CustomInitControls()
		{
			// The editor is bound to the organisation name filter attribute of the blank features
			// object.
			LpuDbcFilterEditor.SetDataPath(MEDICAL_CERTIFICATE_FEATURE.siaLpuNameLexem);
			// The editor is in value mode, and EntName points it at the certificate entity, whose
			// attributes the filter is built over.
			LpuDbcFilterEditor.ValueMode = true;
			LpuDbcFilterEditor.EntName = "AKUZ.MEDICAL_CERTIFICATE";
			// Connect comes last, after path, mode and entity are set.
			Connect(LpuDbcFilterEditor);
		}

		/// <summary>
		/// Освоьодить используемые ресурсы.
		/// </summary>
		/// <param name="disposing">
		/// Значение <c>true</c>, если следует освободить как управляемые, так и неуправляемые ресурсы;
		/// значение <c>false</c> - освободить только неуправляемые ресурсы.
		/// </param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Требуется для поддержки конструктора - не изменяйте
		/// содержимое данного метода при помощи редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
			this.LpuNameLexemLabel = new System.Windows.Forms.Label();
			this.LpuDbcFilterEditor = new dbcFilterEditor();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// LpuNameLexemLabel
			// 
			this.LpuNameLexemLabel.AutoSize = true;
			this.LpuNameLexemLabel.Location = new System.Drawing.Point(3, 0);
			this.LpuNameLexemLabel.Name = "LpuNameLexemLabel";
			this.LpuNameLexemLabel.Size = new System.Drawing.Size(113, 13);
			this.LpuNameLexemLabel.TabIndex = 0;
			this.LpuNameLexemLabel.Text = "Наименование МО:";
			// 
			// LpuDbcFilterEditor
			// 
			this.LpuDbcFilterEditor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.LpuDbcFilterEditor.EntName = null;
			this.LpuDbcFilterEditor.Location = new System.Drawing.Point(0, 16);
			this.LpuDbcFilterEditor.Name = "LpuDbcFilterEditor";
			this.LpuDbcFilterEditor.ShowCalculated = false;
			this.LpuDbcFilterEditor.Size = new System.Drawing.Size(637, 304);
			this.LpuDbcFilterEditor.TabIndex = 1;
			// 
			// MedicalCertificateFeatureForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.LpuDbcFilterEditor);
			this.Controls.Add(this.LpuNameLexemLabel);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.None;
			this.MinimumSize = new System.Drawing.Size(640, 320);
			this.Name = "MedicalCertificateFeatureForm";
			this.Size = new System.Drawing.Size(640, 320);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
