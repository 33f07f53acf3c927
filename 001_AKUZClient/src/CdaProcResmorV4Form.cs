/*
 * Defines a fixed-size 547 by 336 editing panel for a CDA_PROC_RESMOR_V4 record, derived from
 * AKUZDataForm. The constructor lays out the labels and editors through InitializeComponent.
 * CustomInitControls then binds each editor to a field of the entity: it gives the editor a data
 * path taken from the entity's static members and passes it to the inherited Connect. The current
 * record is read back through DataObjectAtPath.
 */
using AKUZ.Entities;
using System.ComponentModel;
using System.Windows.Forms;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма редактирования объекта класса <see cref="AKUZ.Entities.CDA_PROC_RESMOR_V4" />.
	/// </summary>
	public class CdaProcResmorV4Form : AKUZDataForm
	{
		/// <summary>
		/// Создает экземпляр <see cref="CdaProcResmorV4Form" />.
		/// </summary>
		public CdaProcResmorV4Form()
		{
			this.InitializeComponent();
		}

		private CDA_PROC_RESMOR_V4 CdaProcResmorV4
		{
			// The cast goes through object, so the type is checked only at run time. It throws
			// InvalidCastException when the object at the path is of another type.
			get { return (CDA_PROC_RESMOR_V4)(object)this.DataObjectAtPath; }
		}

		protected override void CustomInitControls()
		{
			// Each editor gets its path before it is passed to Connect, and the same pairing
			// repeats for every bound control below.
			this.ResearchDateTimeVCLibDateBox.SetDataPath(CDA_PROC_RESMOR_V4.siaResearchDateTime);
			this.Connect(this.ResearchDateTimeVCLibDateBox);

			this.EhrRusUunfhrvblkVCLibLinkBox.SetDataPath(CDA_PROC_RESMOR_V4.sipEhrRusUunfhrvblk);
			this.Connect(this.EhrRusUunfhrvblkVCLibLinkBox);

			this.ResultTextDbcTextBox.SetDataPath(CDA_PROC_RESMOR_V4.siaResultText);
			this.Connect(this.ResultTextDbcTextBox);

			this.PostVCLibLinkBox.SetDataPath(CDA_PROC_RESMOR_V4.sipPost);
			this.Connect(this.PostVCLibLinkBox);

			this.ResearchDocumentLinkDbcTextBox.SetDataPath(CDA_PROC_RESMOR_V4.siaResearchDocumentLink);
			this.Connect(this.ResearchDocumentLinkDbcTextBox);

			// Only the list view gets its member wrapped in a PriteTra.Expression.Path; the other
			// editors take the bare static member.
			this.CdaProcResmorServiceLinkV4sDbcListView2.SetDataPath
			(
				new PriteTra.Expression.Path
				(
					CDA_PROC_RESMOR_V4.sicCdaProcResmorServiceLinkV4s
				)
			);
			this.Connect
			(
				this.CdaProcResmorServiceLinkV4sDbcListView2
			);
		}
		/// <summary>
		/// Освобождает неуправляемые ресурсы, используемые <see cref="CdaProcResmorV4Form" /> и при необходимости освобождает управляемые ресурсы.
		/// </summary>
		/// <param name="disposing">true, чтобы освободить управляемые и неуправляемые ресурсы; false, чтобы освободить только неуправляемые ресурсы.</param>
		protected override void Dispose(bool disposing)
		{
			// The container is disposed only when disposing is true, while base.Dispose runs in
			// both cases.
			if (disposing)
				if (components != null)
					components.Dispose();
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Created in InitializeComponent and released in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label ResearchDateTimeLabel;
		private PriteTra.UI.VCLibDateBox ResearchDateTimeVCLibDateBox;
		private System.Windows.Forms.Label EhrRusUunfhrvblkLabel;
		private PriteTra.UI.VCLibLinkBox EhrRusUunfhrvblkVCLibLinkBox;
		private System.Windows.Forms.Label ResultTextLabel;
		private PriteTra.UI.DbcTextBox ResultTextDbcTextBox;
		private System.Windows.Forms.Label PostLabel;
		private PriteTra.UI.VCLibLinkBox PostVCLibLinkBox;
		private System.Windows.Forms.Label ResearchDocumentLinkLabel;
		private PriteTra.UI.DbcTextBox ResearchDocumentLinkDbcTextBox;
		private System.Windows.Forms.Label CdaProcResmorServiceLinkV4sLabel;
		private PriteTra.UI.DbcListView2 CdaProcResmorServiceLinkV4sDbcListView2;

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.ResearchDateTimeLabel = new System.Windows.Forms.Label();
			this.EhrRusUunfhrvblkLabel = new System.Windows.Forms.Label();
			this.ResultTextLabel = new System.Windows.Forms.Label();
			this.PostLabel = new System.Windows.Forms.Label();
			this.ResearchDocumentLinkLabel = new System.Windows.Forms.Label();
			this.CdaProcResmorServiceLinkV4sLabel = new System.Windows.Forms.Label();
			this.ResearchDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.EhrRusUunfhrvblkVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.ResultTextDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.ResearchDocumentLinkDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.CdaProcResmorServiceLinkV4sDbcListView2 = new PriteTra.UI.DbcListView2();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// ResearchDateTimeLabel
			// 
			this.ResearchDateTimeLabel.AutoSize = true;
			this.ResearchDateTimeLabel.Location = new System.Drawing.Point(12, 8);
			this.ResearchDateTimeLabel.Name = "ResearchDateTimeLabel";
			this.ResearchDateTimeLabel.Size = new System.Drawing.Size(108, 13);
			this.ResearchDateTimeLabel.TabIndex = 6;
			this.ResearchDateTimeLabel.Text = "Время выполнения:";
			// 
			// EhrRusUunfhrvblkLabel
			// 
			this.EhrRusUunfhrvblkLabel.AutoSize = true;
			this.EhrRusUunfhrvblkLabel.Location = new System.Drawing.Point(12, 33);
			this.EhrRusUunfhrvblkLabel.Name = "EhrRusUunfhrvblkLabel";
			this.EhrRusUunfhrvblkLabel.Size = new System.Drawing.Size(64, 13);
			this.EhrRusUunfhrvblkLabel.TabIndex = 7;
			this.EhrRusUunfhrvblkLabel.Text = "Приоритет:";
			// 
			// ResultTextLabel
			// 
			this.ResultTextLabel.AutoSize = true;
			this.ResultTextLabel.Location = new System.Drawing.Point(12, 85);
			this.ResultTextLabel.Name = "ResultTextLabel";
			this.ResultTextLabel.Size = new System.Drawing.Size(106, 13);
			this.ResultTextLabel.TabIndex = 9;
			this.ResultTextLabel.Text = "Текст результатов:";
			// 
			// PostLabel
			// 
			this.PostLabel.AutoSize = true;
			this.PostLabel.Location = new System.Drawing.Point(12, 59);
			this.PostLabel.Name = "PostLabel";
			this.PostLabel.Size = new System.Drawing.Size(77, 13);
			this.PostLabel.TabIndex = 8;
			this.PostLabel.Text = "Исполнитель:";
			// 
			// ResearchDocumentLinkLabel
			// 
			this.ResearchDocumentLinkLabel.AutoSize = true;
			this.ResearchDocumentLinkLabel.Location = new System.Drawing.Point(12, 308);
			this.ResearchDocumentLinkLabel.Name = "ResearchDocumentLinkLabel";
			this.ResearchDocumentLinkLabel.Size = new System.Drawing.Size(242, 13);
			this.ResearchDocumentLinkLabel.TabIndex = 11;
			this.ResearchDocumentLinkLabel.Text = "Ссылка на исходный документ-исследование:";
			// 
			// CdaProcResmorServiceLinkV4sLabel
			// 
			this.CdaProcResmorServiceLinkV4sLabel.AutoSize = true;
			this.CdaProcResmorServiceLinkV4sLabel.Location = new System.Drawing.Point(12, 183);
			this.CdaProcResmorServiceLinkV4sLabel.Name = "CdaProcResmorServiceLinkV4sLabel";
			this.CdaProcResmorServiceLinkV4sLabel.Size = new System.Drawing.Size(178, 13);
			this.CdaProcResmorServiceLinkV4sLabel.TabIndex = 10;
			this.CdaProcResmorServiceLinkV4sLabel.Text = "Морфологические исследования:";
			// 
			// ResearchDateTimeVCLibDateBox
			// 
			this.ResearchDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ResearchDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
			this.ResearchDateTimeVCLibDateBox.Location = new System.Drawing.Point(302, 4);
			this.ResearchDateTimeVCLibDateBox.Name = "ResearchDateTimeVCLibDateBox";
			this.ResearchDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.ResearchDateTimeVCLibDateBox.TabIndex = 0;
			// 
			// EhrRusUunfhrvblkVCLibLinkBox
			// 
			this.EhrRusUunfhrvblkVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusUunfhrvblkVCLibLinkBox.EnteredText = "";
			this.EhrRusUunfhrvblkVCLibLinkBox.Location = new System.Drawing.Point(302, 29);
			this.EhrRusUunfhrvblkVCLibLinkBox.Name = "EhrRusUunfhrvblkVCLibLinkBox";
			this.EhrRusUunfhrvblkVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.EhrRusUunfhrvblkVCLibLinkBox.TabIndex = 1;
			// 
			// ResultTextDbcTextBox
			// 
			this.ResultTextDbcTextBox.Location = new System.Drawing.Point(15, 101);
			this.ResultTextDbcTextBox.Multiline = true;
			this.ResultTextDbcTextBox.Name = "ResultTextDbcTextBox";
			this.ResultTextDbcTextBox.Size = new System.Drawing.Size(511, 79);
			this.ResultTextDbcTextBox.TabIndex = 3;
			// 
			// PostVCLibLinkBox
			// 
			this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PostVCLibLinkBox.EnteredText = "";
			this.PostVCLibLinkBox.Location = new System.Drawing.Point(302, 55);
			this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
			this.PostVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.PostVCLibLinkBox.TabIndex = 2;
			// 
			// ResearchDocumentLinkDbcTextBox
			// 
			this.ResearchDocumentLinkDbcTextBox.Location = new System.Drawing.Point(302, 304);
			this.ResearchDocumentLinkDbcTextBox.Name = "ResearchDocumentLinkDbcTextBox";
			this.ResearchDocumentLinkDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.ResearchDocumentLinkDbcTextBox.TabIndex = 5;
			// 
			// CdaProcResmorServiceLinkV4sDbcListView2
			// 
			this.CdaProcResmorServiceLinkV4sDbcListView2.ForceReadOnly = false;
			this.CdaProcResmorServiceLinkV4sDbcListView2.FullRowSelect = true;
			this.CdaProcResmorServiceLinkV4sDbcListView2.GridLines = true;
			this.CdaProcResmorServiceLinkV4sDbcListView2.HideSelection = false;
			this.CdaProcResmorServiceLinkV4sDbcListView2.Location = new System.Drawing.Point(15, 199);
			this.CdaProcResmorServiceLinkV4sDbcListView2.Name = "CdaProcResmorServiceLinkV4sDbcListView2";
			this.CdaProcResmorServiceLinkV4sDbcListView2.SelectedObject = null;
			this.CdaProcResmorServiceLinkV4sDbcListView2.ShowItemToolTips = true;
			this.CdaProcResmorServiceLinkV4sDbcListView2.Size = new System.Drawing.Size(511, 99);
			this.CdaProcResmorServiceLinkV4sDbcListView2.StyleType = null;
			this.CdaProcResmorServiceLinkV4sDbcListView2.TabIndex = 4;
			this.CdaProcResmorServiceLinkV4sDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaProcResmorServiceLinkV4sDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// CdaProcResmorV4Form
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.ResearchDateTimeLabel);
			this.Controls.Add(this.ResearchDateTimeVCLibDateBox);
			this.Controls.Add(this.EhrRusUunfhrvblkLabel);
			this.Controls.Add(this.EhrRusUunfhrvblkVCLibLinkBox);
			this.Controls.Add(this.ResultTextLabel);
			this.Controls.Add(this.ResultTextDbcTextBox);
			this.Controls.Add(this.PostLabel);
			this.Controls.Add(this.PostVCLibLinkBox);
			this.Controls.Add(this.ResearchDocumentLinkLabel);
			this.Controls.Add(this.ResearchDocumentLinkDbcTextBox);
			this.Controls.Add(this.CdaProcResmorServiceLinkV4sLabel);
			this.Controls.Add(this.CdaProcResmorServiceLinkV4sDbcListView2);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(547, 336);
			this.MinimumSize = new System.Drawing.Size(547, 336);
			this.Name = "CdaProcResmorV4Form";
			this.Size = new System.Drawing.Size(547, 336);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
