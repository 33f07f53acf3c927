/*
 * A data form for a routing record with three editors: an MKB code picker, a read-only multiline
 * description box and a filtered reference lookup. CustomInitControls binds all three to fields of
 * CDA_SECTION_RESINFO_ROUTE and limits the lookup's choices. When the code picker is edited,
 * mkbCodeLinkBox1_OnEdited copies the picked entry's name into the description field. The
 * description therefore follows the chosen code instead of being typed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using VCLib.Client;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.UI;

using STOR.Entities;
using STOR.Client;
using EHR.Entities;
using EHR.Client;
using AKUZ.Entities;
using AKUZ.Common;
using System.Drawing.Imaging;

namespace AKUZ.Client
{
	/// <summary>
	/// Маршрутизация явки на осмотр или дополнительное обследование
	/// </summary>
	public class CdaSectionResinfoRouteForm : AKUZDataForm
	{
		private IContainer components;
		private PriteTra.UI.DbcTextBox MKBDescDbcTextBox;
		private PriteTra.UI.VCLibLinkBox EhrRusHtz230VCLibLinkBox;
		private Label MKBCodeLabel;
		private Label MKBDescLabel;
		private Label EhrRusHtz230Label;
		private EHR.Client.MKBCodeLinkBox mkbCodeLinkBox1;
		
		private CDA_SECTION_RESINFO_ROUTE CdaSectionResinfoRoute 
		{
			get { return (CDA_SECTION_RESINFO_ROUTE)DataObjectAtPath; }
		}
		
		#region Initialzation & Disposing
		
		/// <summary>
		/// Маршрутизация явки на осмотр или дополнительное обследование
		/// </summary>
		public CdaSectionResinfoRouteForm()
		{
	        InitializeComponent();
		}
		
		/// <summary>
		/// Вызывается Базовым классом при загрузке формы (метод OnLoad()). Здесь добавляется привязка
		/// компонентов формы к полям бизнес-объекта.
		/// </summary>
		protected override void CustomInitControls() 
		{
			mkbCodeLinkBox1.SetDataPath(CDA_SECTION_RESINFO_ROUTE.siaMKBCode);
			Connect(mkbCodeLinkBox1);
			
			MKBDescDbcTextBox.SetDataPath(CDA_SECTION_RESINFO_ROUTE.siaMKBDesc);
	        Connect(MKBDescDbcTextBox);
	        
			EhrRusHtz230VCLibLinkBox.SetDataPath(CDA_SECTION_RESINFO_ROUTE.sipEhrRusHtz230);
			// With ConditionType.Or, the lookup offers only entries whose siaIdEHR is 12 or 14;
			// the filter is set before Connect.
			Criteria filter = new Criteria(ConditionType.Or);
			filter.Add(new Criterion(new Path(EHR_RUS_HTZ230.siaIdEHR), new ConstOperand(12)));
			filter.Add(new Criterion(new Path(EHR_RUS_HTZ230.siaIdEHR), new ConstOperand(14)));
			EhrRusHtz230VCLibLinkBox.HiddenFilter = filter;
			Connect(EhrRusHtz230VCLibLinkBox);
		}

		/// <summary>
		/// Hooked to OnEdited in InitializeComponent. If the picked object is not an
		/// EHR_RUS_MKB308, including when nothing is picked, the description field is set to null
		/// instead.
		/// </summary>
		void mkbCodeLinkBox1_OnEdited(object sender, EventArgs e)
		{ 
			var m = mkbCodeLinkBox1.DataObject as EHR_RUS_MKB308;
			if (m != null)
			{
				CdaSectionResinfoRoute.MKBDesc.Value = m.NameEHR.Value;
			}
			else
				CdaSectionResinfoRoute.MKBDesc.IsNull = true;  
			
			// The field was changed in code, not through the box, so the box is refreshed to show
			// the new value.
			MKBDescDbcTextBox.RefreshData();
		}
		
		/// <summary>
		/// Освобождение ресурсов
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) ) 
	        {
				components.Dispose();
			}
			
			base.Dispose( disposing );        
		}
		
		#endregion
		
		#region Windows Forms Designer generated code
		

		/// <summary>
		/// MinimumSize and MaximumSize both equal Size (490 by 104), so the form keeps one fixed
		/// size.
		/// </summary>
		private void InitializeComponent() {
			this.MKBCodeLabel = new System.Windows.Forms.Label();
			this.MKBDescLabel = new System.Windows.Forms.Label();
			this.EhrRusHtz230Label = new System.Windows.Forms.Label();
			this.MKBDescDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.EhrRusHtz230VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.mkbCodeLinkBox1 = new EHR.Client.MKBCodeLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// MKBCodeLabel
			// 
			this.MKBCodeLabel.AutoSize = true;
			this.MKBCodeLabel.BackColor = System.Drawing.Color.Transparent;
			this.MKBCodeLabel.Location = new System.Drawing.Point(12, 3);
			this.MKBCodeLabel.Name = "MKBCodeLabel";
			this.MKBCodeLabel.Size = new System.Drawing.Size(55, 13);
			this.MKBCodeLabel.TabIndex = 4;
			this.MKBCodeLabel.Text = "Код МКБ:";
			// 
			// MKBDescLabel
			// 
			this.MKBDescLabel.AutoSize = true;
			this.MKBDescLabel.BackColor = System.Drawing.Color.Transparent;
			this.MKBDescLabel.Location = new System.Drawing.Point(12, 32);
			this.MKBDescLabel.Name = "MKBDescLabel";
			this.MKBDescLabel.Size = new System.Drawing.Size(86, 13);
			this.MKBDescLabel.TabIndex = 6;
			this.MKBDescLabel.Text = "Описание МКБ:";
			// 
			// EhrRusHtz230Label
			// 
			this.EhrRusHtz230Label.AutoSize = true;
			this.EhrRusHtz230Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusHtz230Label.Location = new System.Drawing.Point(12, 80);
			this.EhrRusHtz230Label.Name = "EhrRusHtz230Label";
			this.EhrRusHtz230Label.Size = new System.Drawing.Size(170, 13);
			this.EhrRusHtz230Label.TabIndex = 8;
			this.EhrRusHtz230Label.Text = "Характер течения заболевания:";
			// 
			// MKBDescDbcTextBox
			// 
			this.MKBDescDbcTextBox.ForceReadOnly = true;
			this.MKBDescDbcTextBox.Location = new System.Drawing.Point(240, 29);
			this.MKBDescDbcTextBox.Multiline = true;
			this.MKBDescDbcTextBox.Name = "MKBDescDbcTextBox";
			this.MKBDescDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.MKBDescDbcTextBox.Size = new System.Drawing.Size(247, 45);
			this.MKBDescDbcTextBox.TabIndex = 1;
			// 
			// EhrRusHtz230VCLibLinkBox
			// 
			this.EhrRusHtz230VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusHtz230VCLibLinkBox.EnteredText = "";
			this.EhrRusHtz230VCLibLinkBox.Location = new System.Drawing.Point(240, 80);
			this.EhrRusHtz230VCLibLinkBox.Name = "EhrRusHtz230VCLibLinkBox";
			this.EhrRusHtz230VCLibLinkBox.Size = new System.Drawing.Size(247, 20);
			this.EhrRusHtz230VCLibLinkBox.TabIndex = 2;
			// 
			// mkbCodeLinkBox1
			// 
			this.mkbCodeLinkBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.mkbCodeLinkBox1.EnteredText = "";
			this.mkbCodeLinkBox1.Location = new System.Drawing.Point(240, 3);
			this.mkbCodeLinkBox1.Name = "mkbCodeLinkBox1";
			this.mkbCodeLinkBox1.Size = new System.Drawing.Size(92, 20);
			this.mkbCodeLinkBox1.TabIndex = 0;
			this.mkbCodeLinkBox1.OnEdited += new System.EventHandler(this.mkbCodeLinkBox1_OnEdited);
			// 
			// CdaSectionResinfoRouteForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.mkbCodeLinkBox1);
			this.Controls.Add(this.MKBCodeLabel);
			this.Controls.Add(this.MKBDescLabel);
			this.Controls.Add(this.MKBDescDbcTextBox);
			this.Controls.Add(this.EhrRusHtz230Label);
			this.Controls.Add(this.EhrRusHtz230VCLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.MaximumSize = new System.Drawing.Size(490, 104);
			this.MinimumSize = new System.Drawing.Size(490, 104);
			this.Name = "CdaSectionResinfoRouteForm";
			this.Size = new System.Drawing.Size(490, 104);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
