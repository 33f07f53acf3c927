using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.Processes;
using System.Drawing;
///
/// Этот файл генерируется автоматом.
/// Не меняйте его на свое усмотрение.
///
namespace AKUZ.Client
{
	///<summary>
	///Форма редактирования объекта "Другие рекомендации" для подписания сообщения.
	///</summary>
	public class CdaSectionOncConsRecotherForm : AKUZ.Client.AKUZDataForm
	{
		/// <summary>
		/// Only released in Dispose when set; InitializeComponent here never assigns it, so it
		/// stays null and the null check in Dispose skips it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.DbcTextBox OtherRecommendationsDbcTextBox;
		private System.Windows.Forms.Label OtherRecommendationsLabel;
		public CdaSectionOncConsRecotherForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Typed view of the object the form is bound to; the cast throws if the form is opened on
		/// any other entity type.
		/// </summary>
		private AKUZ.Entities.CDA_SECTION_ONC_CONS_RECOTHER CdaSectionOncConsRecother
		{
			get { return (AKUZ.Entities.CDA_SECTION_ONC_CONS_RECOTHER)base.DataObjectAtPath; }
		}

		///<summary>
		///Инициализация компонент формы.
		///</summary>
		///<remarks>
		///Это было автоматически сгенерировано.
		///НЕ МЕНЯЙТЕ ЗДЕСЬ НИЧЕГО!!!
		///</remarks> 
		private void InitializeComponent()
		{
            this.OtherRecommendationsLabel = new System.Windows.Forms.Label();
            this.OtherRecommendationsDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // OtherRecommendationsLabel
            // 
            this.OtherRecommendationsLabel.AutoSize = true;
            this.OtherRecommendationsLabel.BackColor = System.Drawing.Color.Transparent;
            this.OtherRecommendationsLabel.Location = new System.Drawing.Point(13, 11);
            this.OtherRecommendationsLabel.Name = "OtherRecommendationsLabel";
            this.OtherRecommendationsLabel.Size = new System.Drawing.Size(121, 13);
            this.OtherRecommendationsLabel.TabIndex = 4;
            this.OtherRecommendationsLabel.Text = "Прочие рекомендации";
            // 
            // OtherRecommendationsDbcTextBox
            // 
            this.OtherRecommendationsDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.OtherRecommendationsDbcTextBox.Location = new System.Drawing.Point(16, 29);
            this.OtherRecommendationsDbcTextBox.Multiline = true;
            this.OtherRecommendationsDbcTextBox.Name = "OtherRecommendationsDbcTextBox";
            this.OtherRecommendationsDbcTextBox.Size = new System.Drawing.Size(449, 97);
            this.OtherRecommendationsDbcTextBox.TabIndex = 5;
            // 
            // CdaSectionOncConsRecotherForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.OtherRecommendationsLabel);
            this.Controls.Add(this.OtherRecommendationsDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(484, 141);
            this.MinimumSize = new System.Drawing.Size(484, 141);
            this.Name = "CdaSectionOncConsRecotherForm";
            this.Size = new System.Drawing.Size(484, 141);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		///<summary>
		///Очистка ресурсов приложения.
		///<remarks>True, если необходимо освободить управляемые pecypсы, иначе - false.</remarks>
		///</summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// Обработчик события, возникающего при инициализации компонент формы, поскольку
		/// таким компонентам не могут быть доступны их дочерние компоненты, что-либо
		/// в компонентах инициализировать вручную, кроме как источник данных формы.
		/// Все остальные компоненты, числящиеся в форме, должны инициализироваться
		/// с использованием источника данных, для этого использовать методы SetBounds и
		/// SetDataPath.
		/// </summary>
		protected override void CustomInitControls()
		{
			// Binding must happen here rather than in InitializeComponent, since the data source
			// is only available at this stage; Connect registers the box with the form after its
			// path is set.
			OtherRecommendationsDbcTextBox.SetDataPath(
				AKUZ.Entities.CDA_SECTION_ONC_CONS_RECOTHER.siaOtherRecommendations);
			this.Connect(OtherRecommendationsDbcTextBox);
		}
	}
}
