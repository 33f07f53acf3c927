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
	///Форма редактирования объекта "Результат консилиума - Рекомендации по лечению" для подписания сообщения.
	///</summary>
	public class CdaSectionOncConsRectreatForm : AKUZ.Client.AKUZDataForm
	{
		/// <summary>
		/// Created in InitializeComponent, so Dispose releases whatever components were added to
		/// this container.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.DbcListView2 CdaOncConsRectreatDetailsDbcListView2;
		private System.Windows.Forms.Label CdaOncConsRectreatDetailsLabel;
		public CdaSectionOncConsRectreatForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Typed view of the bound object; the cast fails if the form is opened on another entity
		/// type.
		/// </summary>
		private AKUZ.Entities.CDA_SECTION_ONC_CONS_RECTREAT CdaSectionOncConsRectreat
		{
			get { return (AKUZ.Entities.CDA_SECTION_ONC_CONS_RECTREAT)base.DataObjectAtPath; }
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
            this.components = new System.ComponentModel.Container();
            this.CdaOncConsRectreatDetailsLabel = new System.Windows.Forms.Label();
            this.CdaOncConsRectreatDetailsDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaOncConsRectreatDetailsLabel
            // 
            this.CdaOncConsRectreatDetailsLabel.AutoSize = true;
            this.CdaOncConsRectreatDetailsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaOncConsRectreatDetailsLabel.Location = new System.Drawing.Point(13, 11);
            this.CdaOncConsRectreatDetailsLabel.Name = "CdaOncConsRectreatDetailsLabel";
            this.CdaOncConsRectreatDetailsLabel.Size = new System.Drawing.Size(195, 13);
            this.CdaOncConsRectreatDetailsLabel.TabIndex = 4;
            this.CdaOncConsRectreatDetailsLabel.Text = "Сведения о рекомендуемом лечении";
            // 
            // CdaOncConsRectreatDetailsDbcListView2
            // 
            this.CdaOncConsRectreatDetailsDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaOncConsRectreatDetailsDbcListView2.CanOpenObjects = true;
            this.CdaOncConsRectreatDetailsDbcListView2.ForceReadOnly = false;
            this.CdaOncConsRectreatDetailsDbcListView2.FullRowSelect = true;
            this.CdaOncConsRectreatDetailsDbcListView2.GridLines = true;
            this.CdaOncConsRectreatDetailsDbcListView2.HideSelection = false;
            this.CdaOncConsRectreatDetailsDbcListView2.Location = new System.Drawing.Point(16, 29);
            this.CdaOncConsRectreatDetailsDbcListView2.Name = "CdaOncConsRectreatDetailsDbcListView2";
            this.CdaOncConsRectreatDetailsDbcListView2.SelectedObject = null;
            this.CdaOncConsRectreatDetailsDbcListView2.ShowItemToolTips = true;
            this.CdaOncConsRectreatDetailsDbcListView2.Size = new System.Drawing.Size(449, 97);
            this.CdaOncConsRectreatDetailsDbcListView2.StyleType = null;
            this.CdaOncConsRectreatDetailsDbcListView2.TabIndex = 5;
            this.CdaOncConsRectreatDetailsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaOncConsRectreatDetailsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaSectionOncConsRectreatForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaOncConsRectreatDetailsLabel);
            this.Controls.Add(this.CdaOncConsRectreatDetailsDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(484, 141);
            this.MinimumSize = new System.Drawing.Size(484, 141);
            this.Name = "CdaSectionOncConsRectreatForm";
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
			// The list shows the details collection of the bound section; it is bound here because
			// the data source is not yet available in InitializeComponent, and Connect follows
			// SetDataPath.
			CdaOncConsRectreatDetailsDbcListView2.SetDataPath(
				AKUZ.Entities.CDA_SECTION_ONC_CONS_RECTREAT.sicCdaOncConsRectreatDetails);
			this.Connect(CdaOncConsRectreatDetailsDbcListView2);
		}
	}
}
