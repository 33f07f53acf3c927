/*
 * Edits one PROC_SECTIONS_MEDSERVICE record, the service given and when it was given, in a fixed
 * 542 by 94 panel built on AKUZDataForm. The constructor builds the controls in
 * InitializeComponent, and CustomInitControls then binds each one to a path on the record and
 * passes it to Connect. The date and the time are one stored value shown in two boxes bound to the
 * same attribute.
 */
using System.Windows.Forms;

using System.Drawing;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Common;
using VCLib.WinForms.Controls;
using PriteTra.UI.VCLibExtensions;
using VCLib.Expressions;
using PriteTra.Expression.DBConstruction;
using PriteTra.UI.TreeProvider;
using VCLib.Entities.IFA;
using PriteTra.Expression;
using VCLib.Entities;
using VCLib.SDProcessing.DLP;
using PriteTra.Persistent;
using PriteTra.Persistent.DBClasses;
using PriteTra.Persistent.VCLibExtensions;

using AKUZ.Entities;
using AKUZ.Entities.Expressions;

/// <summary>
/// Результат оказания услуги
/// </summary>
namespace AKUZ.Client
{
	/// <summary>
	/// Результат оказания услуги<br/>
	/// <summary/>
	public class ProcSectionsMedserviceForm : AKUZDataForm
	{
		/// <summary>
		/// Оказанная услуга
		/// </summary>
		Label label1;
        /// <summary>
		/// Дата и время оказания услуги
		/// </summary>
		Label DiagnosisDateLabel;

		/// <summary>
		/// Обязательная компонента конструктора формы
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Получает ссылку на запись заполняемого документа
		/// </summary>
		private AKUZ.Entities.PROC_SECTIONS_MEDSERVICE ProcSectionsMedservice
		{
			// Explicit cast, so if DataObjectAtPath holds an object of another type the getter
			// throws InvalidCastException.
			get { return (AKUZ.Entities.PROC_SECTIONS_MEDSERVICE) DataObjectAtPath; }
		}

        private PriteTra.UI.VCLibLinkBox EhrRus5p7qt9v2nbVcLibLinkBox;
        /// <summary>
        /// Shows only the time part: its format is HH:mm and its button is hidden, and it sits to
        /// the right of the date box on the same row.
        /// </summary>
        private PriteTra.UI.VCLibDateBox ServiceTimeDateBox;
        private PriteTra.UI.VCLibDateBox ServiceDateVCLibDateBox;

        /// <summary>
		/// Конструктор
		/// </summary>
		public ProcSectionsMedserviceForm()
		{
			// инициализация компонентов
			InitializeComponent();
		}

		/// <summary>
		/// Выполняет доопределерие действий при заполнении карточки документа
		/// </summary>
		protected override void CustomInitControls()
		{
            ServiceDateVCLibDateBox.SetDataPath(PROC_SECTIONS_MEDSERVICE.siaServiceDate);
            Connect(ServiceDateVCLibDateBox);
            // Uses the same siaServiceDate path as the date box, so both boxes read and write the
            // one service date value, and a value at 14:30 shows 14:30 here.
            ServiceTimeDateBox.SetDataPath(PROC_SECTIONS_MEDSERVICE.siaServiceDate);
            Connect(ServiceTimeDateBox);
            EhrRus5p7qt9v2nbVcLibLinkBox.SetDataPath(PROC_SECTIONS_MEDSERVICE.sipEhrRus5p7qt9v2nb);
            Connect(EhrRus5p7qt9v2nbVcLibLinkBox);
        }

		/// <summary>
		/// Выполняет доопределение освобождения ресурсов
		/// </summary>
		/// <param name="disposing">Режим освобождения ресурсов</param>
		protected override void Dispose( bool disposing )
		{
			// disposing is true only for an explicit Dispose call, so the container is released
			// then and skipped during finalization, and the null check covers a form that has no
			// container.
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Обязательный код конструктора форм

		/// <summary>
		/// Обязательный метод для поддержки конструктора - не изменяйте 
		/// содержимое данного метода при помощи редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
            this.label1 = new System.Windows.Forms.Label();
            this.EhrRus5p7qt9v2nbVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DiagnosisDateLabel = new System.Windows.Forms.Label();
            this.ServiceTimeDateBox = new PriteTra.UI.VCLibDateBox();
            this.ServiceDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(102, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Оказанная услуга:";
            // 
            // EhrRus5p7qt9v2nbVcLibLinkBox
            // 
            this.EhrRus5p7qt9v2nbVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRus5p7qt9v2nbVcLibLinkBox.EnteredText = "";
            this.EhrRus5p7qt9v2nbVcLibLinkBox.Location = new System.Drawing.Point(6, 22);
            this.EhrRus5p7qt9v2nbVcLibLinkBox.Name = "EhrRus5p7qt9v2nbVcLibLinkBox";
            this.EhrRus5p7qt9v2nbVcLibLinkBox.Size = new System.Drawing.Size(533, 20);
            this.EhrRus5p7qt9v2nbVcLibLinkBox.TabIndex = 1;
            // 
            // DiagnosisDateLabel
            // 
            this.DiagnosisDateLabel.AutoSize = true;
            this.DiagnosisDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.DiagnosisDateLabel.Location = new System.Drawing.Point(3, 45);
            this.DiagnosisDateLabel.Name = "DiagnosisDateLabel";
            this.DiagnosisDateLabel.Size = new System.Drawing.Size(167, 13);
            this.DiagnosisDateLabel.TabIndex = 2;
            this.DiagnosisDateLabel.Text = "Дата и время оказания услуги:";
            // 
            // ServiceTimeDateBox
            // 
            this.ServiceTimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ServiceTimeDateBox.ButtonVisible = false;
            this.ServiceTimeDateBox.DateTimeFormat = "HH:mm";
            this.ServiceTimeDateBox.EditTextInShortDateFromat = true;
            this.ServiceTimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.ServiceTimeDateBox.Location = new System.Drawing.Point(480, 64);
            this.ServiceTimeDateBox.Name = "ServiceTimeDateBox";
            this.ServiceTimeDateBox.Size = new System.Drawing.Size(59, 20);
            this.ServiceTimeDateBox.TabIndex = 4;
            // 
            // ServiceDateVCLibDateBox
            // 
            this.ServiceDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ServiceDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.ServiceDateVCLibDateBox.Location = new System.Drawing.Point(6, 64);
            this.ServiceDateVCLibDateBox.Name = "ServiceDateVCLibDateBox";
            this.ServiceDateVCLibDateBox.Size = new System.Drawing.Size(468, 20);
            this.ServiceDateVCLibDateBox.TabIndex = 3;
            // 
            // ProcSectionsMedserviceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.DiagnosisDateLabel);
            this.Controls.Add(this.ServiceTimeDateBox);
            this.Controls.Add(this.ServiceDateVCLibDateBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.EhrRus5p7qt9v2nbVcLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(542, 94);
            this.MinimumSize = new System.Drawing.Size(542, 94);
            this.Name = "ProcSectionsMedserviceForm";
            this.Size = new System.Drawing.Size(542, 94);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
