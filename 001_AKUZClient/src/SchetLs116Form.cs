/*
 * Shows one SCHET_LS_116 record as four numeric boxes and one read-only link box, each with a
 * label on its left. The constructor runs InitializeComponent, which creates the controls and lays
 * them out. CustomInitControls then binds each control to an entity path and passes it to Connect,
 * so it depends on those fields already existing.
 */
using PriteTra;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using System.Windows.Forms;

namespace AKUZ.Client
{
	public class SchetLs116Form : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;

		private PriteTra.UI.AKUZNumBox ID_LSAKUZNumBox;

		private PriteTra.UI.AKUZNumBox DOZAAKUZNumBox;

		private PriteTra.UI.AKUZNumBox FINAKUZNumBox;

		private PriteTra.UI.AKUZNumBox PRICEAKUZNumBox;

		private PriteTra.UI.VCLibLinkBox SchetUsl116VCLibLinkBox;

		private System.Windows.Forms.Label ID_LSLabel;

		private System.Windows.Forms.Label DOZALabel;

		private System.Windows.Forms.Label FINLabel;

		private System.Windows.Forms.Label PRICELabel;

		private System.Windows.Forms.Label SchetUsl116Label;

		/// <summary>
		/// Exposes the base form's DataObjectAtPath under this form's own name.
		/// </summary>
		private PriteTra.Common.BaseObject SchetLs116
		{
			get
			{
				return base.DataObjectAtPath;
			}
		}

		public SchetLs116Form()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// For each control the data path is set before Connect is called on it. The four numeric
		/// boxes take the sia-prefixed members and the link box takes sipSchetSluch116.
		/// </summary>
		protected override void CustomInitControls()
		{
			this.ID_LSAKUZNumBox.SetDataPath(AKUZ.Entities.SCHET_LS_116.siaID_LS);
			this.Connect(this.ID_LSAKUZNumBox);
			this.DOZAAKUZNumBox.SetDataPath(AKUZ.Entities.SCHET_LS_116.siaDOZA);
			this.Connect(this.DOZAAKUZNumBox);
			this.FINAKUZNumBox.SetDataPath(AKUZ.Entities.SCHET_LS_116.siaFIN);
			this.Connect(this.FINAKUZNumBox);
			this.PRICEAKUZNumBox.SetDataPath(AKUZ.Entities.SCHET_LS_116.siaPRICE);
			this.Connect(this.PRICEAKUZNumBox);
			this.SchetUsl116VCLibLinkBox.SetDataPath(AKUZ.Entities.SCHET_LS_116.sipSchetSluch116);
			this.Connect(this.SchetUsl116VCLibLinkBox);
		}

		/// <summary>
		/// The components container is disposed only when disposing is true; the base class always
		/// gets its call.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Controls sit in two columns: labels at x=12 and inputs at x=240, with rows 25 pixels
		/// apart starting at y=10. Each numeric box accepts 0 to 100 and is marked required. Equal
		/// minimum and maximum sizes fix the panel at 490×160.
		/// </summary>
		private void InitializeComponent()
		{
			this.ID_LSLabel = new System.Windows.Forms.Label();
			this.DOZALabel = new System.Windows.Forms.Label();
			this.FINLabel = new System.Windows.Forms.Label();
			this.PRICELabel = new System.Windows.Forms.Label();
			this.SchetUsl116Label = new System.Windows.Forms.Label();
			this.ID_LSAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.DOZAAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.FINAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.PRICEAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.SchetUsl116VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			base.SuspendLayout();
			this.ID_LSLabel.AutoSize = true;
			this.ID_LSLabel.Location = new System.Drawing.Point(12, 10);
			this.ID_LSLabel.Name = "ID_LSLabel";
			this.ID_LSLabel.Size = new System.Drawing.Size(225, 13);
			this.ID_LSLabel.TabIndex = 0;
			this.ID_LSLabel.Text = "Идентификатор лекарственного средства:";
			this.DOZALabel.AutoSize = true;
			this.DOZALabel.Location = new System.Drawing.Point(12, 35);
			this.DOZALabel.Name = "DOZALabel";
			this.DOZALabel.Size = new System.Drawing.Size(103, 13);
			this.DOZALabel.TabIndex = 2;
			this.DOZALabel.Text = "Курсовая доза ЛС:";
			this.FINLabel.AutoSize = true;
			this.FINLabel.Location = new System.Drawing.Point(12, 60);
			this.FINLabel.Name = "FINLabel";
			this.FINLabel.Size = new System.Drawing.Size(147, 13);
			this.FINLabel.TabIndex = 4;
			this.FINLabel.Text = "Источник финансирования:";
			this.PRICELabel.AutoSize = true;
			this.PRICELabel.Location = new System.Drawing.Point(12, 85);
			this.PRICELabel.Name = "PRICELabel";
			this.PRICELabel.Size = new System.Drawing.Size(96, 13);
			this.PRICELabel.TabIndex = 6;
			this.PRICELabel.Text = "Закупочная цена:";
			this.SchetUsl116Label.AutoSize = true;
			this.SchetUsl116Label.Location = new System.Drawing.Point(12, 110);
			this.SchetUsl116Label.Name = "SchetUsl116Label";
			this.SchetUsl116Label.Size = new System.Drawing.Size(76, 13);
			this.SchetUsl116Label.TabIndex = 8;
			this.SchetUsl116Label.Text = "Реестр услуг:";
			this.ID_LSAKUZNumBox.Editing = false;
			this.ID_LSAKUZNumBox.Location = new System.Drawing.Point(240, 10);
			this.ID_LSAKUZNumBox.MaxValue = new decimal(new int[]
			{
				100,
				0,
				0,
				0
			});
			this.ID_LSAKUZNumBox.MinValue = new decimal(new int[]
			{
				0,
				0,
				0,
				0
			});
			this.ID_LSAKUZNumBox.Name = "ID_LSAKUZNumBox";
			this.ID_LSAKUZNumBox.RequiredIndicate = true;
			this.ID_LSAKUZNumBox.Size = new System.Drawing.Size(224, 20);
			this.ID_LSAKUZNumBox.TabIndex = 1;
			this.DOZAAKUZNumBox.Editing = false;
			this.DOZAAKUZNumBox.Location = new System.Drawing.Point(240, 35);
			this.DOZAAKUZNumBox.MaxValue = new decimal(new int[]
			{
				100,
				0,
				0,
				0
			});
			this.DOZAAKUZNumBox.MinValue = new decimal(new int[]
			{
				0,
				0,
				0,
				0
			});
			this.DOZAAKUZNumBox.Name = "DOZAAKUZNumBox";
			this.DOZAAKUZNumBox.RequiredIndicate = true;
			this.DOZAAKUZNumBox.Size = new System.Drawing.Size(224, 20);
			this.DOZAAKUZNumBox.TabIndex = 3;
			this.FINAKUZNumBox.Editing = false;
			this.FINAKUZNumBox.Location = new System.Drawing.Point(240, 60);
			this.FINAKUZNumBox.MaxValue = new decimal(new int[]
			{
				100,
				0,
				0,
				0
			});
			this.FINAKUZNumBox.MinValue = new decimal(new int[]
			{
				0,
				0,
				0,
				0
			});
			this.FINAKUZNumBox.Name = "FINAKUZNumBox";
			this.FINAKUZNumBox.RequiredIndicate = true;
			this.FINAKUZNumBox.Size = new System.Drawing.Size(224, 20);
			this.FINAKUZNumBox.TabIndex = 5;
			this.PRICEAKUZNumBox.Editing = false;
			this.PRICEAKUZNumBox.Location = new System.Drawing.Point(240, 85);
			this.PRICEAKUZNumBox.MaxValue = new decimal(new int[]
			{
				100,
				0,
				0,
				0
			});
			this.PRICEAKUZNumBox.MinValue = new decimal(new int[]
			{
				0,
				0,
				0,
				0
			});
			this.PRICEAKUZNumBox.Name = "PRICEAKUZNumBox";
			this.PRICEAKUZNumBox.RequiredIndicate = true;
			this.PRICEAKUZNumBox.Size = new System.Drawing.Size(224, 20);
			this.PRICEAKUZNumBox.TabIndex = 7;
			this.SchetUsl116VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.SchetUsl116VCLibLinkBox.EnteredText = "";
			this.SchetUsl116VCLibLinkBox.ForceReadOnly = true;
			this.SchetUsl116VCLibLinkBox.Location = new System.Drawing.Point(240, 110);
			this.SchetUsl116VCLibLinkBox.Name = "SchetUsl116VCLibLinkBox";
			this.SchetUsl116VCLibLinkBox.RequiredIndicate = true;
			this.SchetUsl116VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.SchetUsl116VCLibLinkBox.TabIndex = 9;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.Controls.Add(this.ID_LSLabel);
			base.Controls.Add(this.ID_LSAKUZNumBox);
			base.Controls.Add(this.DOZALabel);
			base.Controls.Add(this.DOZAAKUZNumBox);
			base.Controls.Add(this.FINLabel);
			base.Controls.Add(this.FINAKUZNumBox);
			base.Controls.Add(this.PRICELabel);
			base.Controls.Add(this.PRICEAKUZNumBox);
			base.Controls.Add(this.SchetUsl116Label);
			base.Controls.Add(this.SchetUsl116VCLibLinkBox);
			base.FetchMode = FetchMode.None;
			this.MaximumSize = new System.Drawing.Size(490, 160);
			this.MinimumSize = new System.Drawing.Size(490, 160);
			base.Name = "SchetLs116Form";
			base.Size = new System.Drawing.Size(490, 160);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
