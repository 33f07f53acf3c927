/*
 * Edits one lab-indicator grouping record for medical certificates. The constructor builds the
 * controls, and the CustomInitControls override then binds the text box to the record's research
 * group and the list view to its indicator-certificate collection.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI;
using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Группировка исследований для выписки заключений
	/// </summary>
	public class CdaLabIndicatorGroupMedCertForm : AKUZDataForm
	{
		private IContainer components;
		private DbcTextBox ResearchGroupDbcTextBox;
		private DbcListView2 CdaLabIndicatorMedCertsDbcListView2;
		private Label ResearchGroupLabel;
		private Label CdaLabIndicatorMedCertsLabel;

		/// <summary>
		/// Текущий объект
		/// </summary>
		private CDA_LAB_INDICATOR_GROUP_MED_CERT CdaLabIndicatorGroupMedCert
		{
			// A direct cast, so a bound object of another type throws InvalidCastException.
			get { return (CDA_LAB_INDICATOR_GROUP_MED_CERT) DataObjectAtPath; }
		}

		/// <summary>
		/// Конструктор
		/// </summary>
		public CdaLabIndicatorGroupMedCertForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Инициализация элементов управления
		/// </summary>
		protected override void CustomInitControls()
		{
			ResearchGroupDbcTextBox.SetDataPath(CDA_LAB_INDICATOR_GROUP_MED_CERT.siaResearchGroup);
			Connect(ResearchGroupDbcTextBox);

			// Unlike the text box, the collection name is wrapped in a Path.
			CdaLabIndicatorMedCertsDbcListView2.SetDataPath(new Path(CDA_LAB_INDICATOR_GROUP_MED_CERT.sicCdaLabIndicatorMedCerts));
			Connect(CdaLabIndicatorMedCertsDbcListView2);
		}

		protected override void Dispose(bool disposing)
		{
			// Managed components are released only on explicit disposal, not from a finalizer.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Layout is suspended while controls are configured, so it is computed once by
		/// ResumeLayout and PerformLayout.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			ResearchGroupLabel = new Label();
			CdaLabIndicatorMedCertsLabel = new Label();
			ResearchGroupDbcTextBox = new DbcTextBox();
			CdaLabIndicatorMedCertsDbcListView2 = new DbcListView2();
			((ISupportInitialize) errorProvider).BeginInit();
			SuspendLayout();
			// 
			// ResearchGroupLabel
			// 
			ResearchGroupLabel.AutoSize = true;
			ResearchGroupLabel.BackColor = Color.Transparent;
			ResearchGroupLabel.Location = new Point(12, 10);
			ResearchGroupLabel.Name = "ResearchGroupLabel";
			ResearchGroupLabel.Size = new Size(150, 13);
			ResearchGroupLabel.TabIndex = 0;
			ResearchGroupLabel.Text = "Группировка исследований:";
			// 
			// CdaLabIndicatorMedCertsLabel
			// 
			CdaLabIndicatorMedCertsLabel.AutoSize = true;
			CdaLabIndicatorMedCertsLabel.BackColor = Color.Transparent;
			CdaLabIndicatorMedCertsLabel.Location = new Point(12, 35);
			CdaLabIndicatorMedCertsLabel.Name = "CdaLabIndicatorMedCertsLabel";
			CdaLabIndicatorMedCertsLabel.Size = new Size(147, 13);
			CdaLabIndicatorMedCertsLabel.TabIndex = 2;
			CdaLabIndicatorMedCertsLabel.Text = "Лабораторный показатели:";
			// 
			// ResearchGroupDbcTextBox
			// 
			ResearchGroupDbcTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			ResearchGroupDbcTextBox.Location = new Point(240, 10);
			ResearchGroupDbcTextBox.Name = "ResearchGroupDbcTextBox";
			ResearchGroupDbcTextBox.Size = new Size(432, 20);
			ResearchGroupDbcTextBox.TabIndex = 1;
			// 
			// CdaLabIndicatorMedCertsDbcListView2
			// 
			CdaLabIndicatorMedCertsDbcListView2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			CdaLabIndicatorMedCertsDbcListView2.CanOpenObjects = true;
			CdaLabIndicatorMedCertsDbcListView2.ForceReadOnly = false;
			CdaLabIndicatorMedCertsDbcListView2.FullRowSelect = true;
			CdaLabIndicatorMedCertsDbcListView2.GridLines = true;
			CdaLabIndicatorMedCertsDbcListView2.HideSelection = false;
			CdaLabIndicatorMedCertsDbcListView2.Location = new Point(240, 35);
			CdaLabIndicatorMedCertsDbcListView2.Name = "CdaLabIndicatorMedCertsDbcListView2";
			CdaLabIndicatorMedCertsDbcListView2.SelectedObject = null;
			CdaLabIndicatorMedCertsDbcListView2.ShowItemToolTips = true;
			CdaLabIndicatorMedCertsDbcListView2.Size = new Size(432, 120);
			CdaLabIndicatorMedCertsDbcListView2.StyleType = null;
			CdaLabIndicatorMedCertsDbcListView2.TabIndex = 3;
			CdaLabIndicatorMedCertsDbcListView2.UseCompatibleStateImageBehavior = false;
			CdaLabIndicatorMedCertsDbcListView2.View = View.Details;
			// 
			// CdaLabIndicatorGroupMedCertForm
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			BackgroundImage = Properties.Resources.blueCDAFormFon;
			Controls.Add(ResearchGroupLabel);
			Controls.Add(ResearchGroupDbcTextBox);
			Controls.Add(CdaLabIndicatorMedCertsLabel);
			Controls.Add(CdaLabIndicatorMedCertsDbcListView2);
			FetchMode = default(FetchMode);
			MinimumSize = new Size(675, 159);
			Name = "CdaLabIndicatorGroupMedCertForm";
			Size = new Size(675, 159);
			((ISupportInitialize) errorProvider).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
