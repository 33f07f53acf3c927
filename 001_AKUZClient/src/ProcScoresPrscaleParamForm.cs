/*
 * Edits one PROC_SCORES_PRSCALE_PARAM record in a fixed 542 by 130 panel built on AKUZDataForm.
 * The constructor runs InitializeComponent, which creates two link boxes for the parameter name
 * and value and a text box for the score, each under its label. CustomInitControls then gives each
 * of these controls its data path on the record and hands it to Connect, so no field is read or
 * written by code in this class. The current record is reached by casting DataObjectAtPath.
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
/// Параметр измерения шкалы в баллах
/// </summary>
namespace AKUZ.Client
{
	/// <summary>
	/// Параметр измерения шкалы в баллах
	/// <summary/>
	public class ProcScoresPrscaleParamForm : AKUZDataForm
	{
		/// <summary>
		/// Наименование параметра
		/// </summary>
		Label label1;
		/// <summary>
		/// Значение параметра
		/// </summary>
		Label label2;

		/// <summary>
		/// Балльная оценка
		/// </summary>
		Label label9;

		/// <summary>
		/// Обязательная компонента конструктора формы
		/// </summary>
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Получает ссылку на запись заполняемого документа
		/// </summary>
		private AKUZ.Entities.PROC_SCORES_PRSCALE_PARAM ProcScoresPrscaleParam
		{
			// Explicit cast, so if DataObjectAtPath holds an object of another type the getter
			// throws InvalidCastException.
			get { return (AKUZ.Entities.PROC_SCORES_PRSCALE_PARAM) DataObjectAtPath; }
		}

        /// <summary>
        /// Created in InitializeComponent and bound to the name path in CustomInitControls.
        /// </summary>
        private PriteTra.UI.VCLibLinkBox EhrRusR5BNFBVEJDNameVcLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusR5BNFBVEJDValueVcLibLinkBox;
        /// <summary>
        /// Has OnlyNumber set in InitializeComponent and is bound to the score path.
        /// </summary>
        private PriteTra.UI.DbcTextBox ScoreDbcTextBox;

        /// <summary>
		/// Конструктор
		/// </summary>
		public ProcScoresPrscaleParamForm()
		{
			// инициализация компонентов
			InitializeComponent();
		}

		/// <summary>
		/// Выполняет доопределерие действий при заполнении карточки документа
		/// </summary>
		protected override void CustomInitControls()
		{
            // Each control gets its data path first and is then passed to Connect, and any new
            // bound field needs the same two calls.
            EhrRusR5BNFBVEJDNameVcLibLinkBox.SetDataPath(PROC_SCORES_PRSCALE_PARAM.sipEhrRusR5BNFBVEJDName);
            Connect(EhrRusR5BNFBVEJDNameVcLibLinkBox);
            EhrRusR5BNFBVEJDValueVcLibLinkBox.SetDataPath(PROC_SCORES_PRSCALE_PARAM.sipEhrRusR5BNFBVEJDValue);
            Connect(EhrRusR5BNFBVEJDValueVcLibLinkBox);
            ScoreDbcTextBox.SetDataPath(PROC_SCORES_PRSCALE_PARAM.siaScore);
            Connect(ScoreDbcTextBox);
        }

		/// <summary>
		/// Выполняет доопределение освобождения ресурсов
		/// </summary>
		/// <param name="disposing">Режим освобождения ресурсов</param>
		protected override void Dispose(bool disposing)
		{
			// disposing is true only for an explicit Dispose call, so the container is released
			// then and skipped during finalization, and the null check covers a form that has no
			// container.
			if( disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Обязательный код конструктора форм

		/// <summary>
		/// Обязательный метод для поддержки конструктора - не изменяйте 
		/// содержимое данного метода при помощи редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
            this.label1 = new System.Windows.Forms.Label();
            this.EhrRusR5BNFBVEJDNameVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusR5BNFBVEJDValueVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.ScoreDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(0, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Наименование:";
            // 
            // EhrRusR5BNFBVEJDNameVcLibLinkBox
            // 
            this.EhrRusR5BNFBVEJDNameVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusR5BNFBVEJDNameVcLibLinkBox.EnteredText = "";
            this.EhrRusR5BNFBVEJDNameVcLibLinkBox.Location = new System.Drawing.Point(3, 22);
            this.EhrRusR5BNFBVEJDNameVcLibLinkBox.Name = "EhrRusR5BNFBVEJDNameVcLibLinkBox";
            this.EhrRusR5BNFBVEJDNameVcLibLinkBox.Size = new System.Drawing.Size(536, 20);
            this.EhrRusR5BNFBVEJDNameVcLibLinkBox.TabIndex = 1;
            // 
            // EhrRusR5BNFBVEJDValueVcLibLinkBox
            // 
            this.EhrRusR5BNFBVEJDValueVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusR5BNFBVEJDValueVcLibLinkBox.EnteredText = "";
            this.EhrRusR5BNFBVEJDValueVcLibLinkBox.Location = new System.Drawing.Point(3, 64);
            this.EhrRusR5BNFBVEJDValueVcLibLinkBox.Name = "EhrRusR5BNFBVEJDValueVcLibLinkBox";
            this.EhrRusR5BNFBVEJDValueVcLibLinkBox.Size = new System.Drawing.Size(536, 20);
            this.EhrRusR5BNFBVEJDValueVcLibLinkBox.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(0, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Значение:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(0, 87);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(98, 13);
            this.label9.TabIndex = 4;
            this.label9.Text = "Балльная оценка:";
            // 
            // ScoreDbcTextBox
            // 
            this.ScoreDbcTextBox.Location = new System.Drawing.Point(3, 106);
            this.ScoreDbcTextBox.Name = "ScoreDbcTextBox";
            this.ScoreDbcTextBox.OnlyNumber = true;
            this.ScoreDbcTextBox.Size = new System.Drawing.Size(536, 20);
            this.ScoreDbcTextBox.TabIndex = 5;
            // 
            // ProcScoresPrscaleParamForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.label9);
            this.Controls.Add(this.ScoreDbcTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.EhrRusR5BNFBVEJDValueVcLibLinkBox);
            this.Controls.Add(this.EhrRusR5BNFBVEJDNameVcLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(542, 130);
            this.MinimumSize = new System.Drawing.Size(542, 130);
            this.Name = "ProcScoresPrscaleParamForm";
            this.Size = new System.Drawing.Size(542, 130);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
