/*
 * Edits a CDA_POSTVACCINATION_COMPLICATIONS_DOCINFO object with a date box, three link boxes and a
 * list of child link objects, in a fixed 542x237 layout. InitializeComponent creates the controls
 * and wires the list view's OnAdd to this form's handler. CustomInitControls binds each control to
 * a path on the object and hands it to Connect. The OnAdd handler replaces the default add with a
 * picker over EHR_RUS_HR3349F8GV records and appends one child link per chosen record.
 */
namespace AKUZ.Client
{
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	using PriteTra.Common;
	using PriteTra.Common.UI;
	using PriteTra.Controls;
	using PriteTra.Controls.ObjectList;
	using PriteTra.Expression;
	using PriteTra.Processes.UI;
	using PriteTra.UI;
	using PriteTra.UI.Common;
	using PriteTra.Utils;

	using AKUZ.Entities;
	using EHR.Entities;

	/// <summary>
	/// Поствакцинальные осложнения
	/// </summary>
	public class CdaPostvaccinationComplicationsDocinfoForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private VCLibDateBox IntroductionDateVCLibDateBox;
		private VCLibLinkBox EhrRusEjqdjjqaqjVCLibLinkBox;
		private VCLibLinkBox EhrRusJopjk8kmtjVCLibLinkBox;
		private VCLibLinkBox EhrRus876TV2P893VCLibLinkBox;
		private DbcListView2 CdaPostvaccinationComplicationsLinksDbcListView2;
		private System.Windows.Forms.Label IntroductionDateLabel;
		private System.Windows.Forms.Label EhrRusEjqdjjqaqjLabel;
		private System.Windows.Forms.Label EhrRusJopjk8kmtjLabel;
		private System.Windows.Forms.Label EhrRus876TV2P893Label;
		private System.Windows.Forms.Label CdaPostvaccinationComplicationsLinksLabel;

		/// <summary>
		/// Direct cast of the base form's DataObjectAtPath, so binding this form to another entity
		/// type throws InvalidCastException on first use.
		/// </summary>
		private CDA_POSTVACCINATION_COMPLICATIONS_DOCINFO CdaPostvaccinationComplicationsDocinfo
		{
			get { return (CDA_POSTVACCINATION_COMPLICATIONS_DOCINFO)DataObjectAtPath; }
		}

		public CdaPostvaccinationComplicationsDocinfoForm()
		{
			// Creates every control field; each stays null until this runs.
			InitializeComponent();
		}

		#region PriteTra Data Forms Automatic Code

		/// <summary>
		/// Вызывается из базового класса формы до загрузки дополняющих контролов.
		/// </summary>
		protected override void CustomInitControls()
		{
			// Each control gets its path before Connect; the list view's path is the
			// CdaPostvaccinationComplicationsLinks collection that OnAdd appends to.
			IntroductionDateVCLibDateBox.SetDataPath(CDA_POSTVACCINATION_COMPLICATIONS_DOCINFO.siaIntroductionDate);
			Connect(IntroductionDateVCLibDateBox);
			EhrRusEjqdjjqaqjVCLibLinkBox.SetDataPath(CDA_POSTVACCINATION_COMPLICATIONS_DOCINFO.sipEhrRusEjqdjjqaqj);
			Connect(EhrRusEjqdjjqaqjVCLibLinkBox);
			EhrRusJopjk8kmtjVCLibLinkBox.SetDataPath(CDA_POSTVACCINATION_COMPLICATIONS_DOCINFO.sipEhrRusJopjk8kmtj);
			Connect(EhrRusJopjk8kmtjVCLibLinkBox);
			EhrRus876TV2P893VCLibLinkBox.SetDataPath(CDA_POSTVACCINATION_COMPLICATIONS_DOCINFO.sipEhrRus876TV2P893);
			Connect(EhrRus876TV2P893VCLibLinkBox);
			CdaPostvaccinationComplicationsLinksDbcListView2.SetDataPath(CDA_POSTVACCINATION_COMPLICATIONS_DOCINFO.sicCdaPostvaccinationComplicationsLinks);
			Connect(CdaPostvaccinationComplicationsLinksDbcListView2);
		}

		#endregion

		/// <summary>
		/// Builds a multi-select list of EHR_RUS_HR3349F8GV fetching name and ID, limited to one
		/// reference book, and turns the pick into new children.
		/// </summary>
		private void CdaPostvaccinationComplicationsLinksDbcListView2_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
		{
			// The entity and attribute names are passed as strings and must match the link entity
			// and its EhrRusHr3349f8gv attribute to get the right reference book.
			object refBookID = GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_POSTVACCINATION_COMPLICATIONS_LINK", "EhrRusHr3349f8gv");
			StandardListFormParameters parameters = new StandardListFormParameters();
			parameters.Entity = "EHR.EHR_RUS_HR3349F8GV";
			parameters.FetchAttributes = new PathsCollection();
			parameters.FetchAttributes.Add(
				new Path(EHR_RUS_HR3349F8GV.siaNameEHR));
			parameters.FetchAttributes.Add(
				new Path(EHR_RUS_HR3349F8GV.siaIdEHR));
			parameters.AutoSelectNewObject = true;
			parameters.MultiSelect = true;
			// Hidden filter keeps only rows whose EhrRusRefBooks equals refBookID.
			parameters.HiddenFilterLexem = new Criterion(
				new Path(EHR_RUS_HR3349F8GV.sipEhrRusRefBooks),
				new ConstOperand(refBookID));
			// The result is either a QueryResult of several records or a single record; anything
			// else, including null, adds nothing.
			object result = OpenListProcess.Run(parameters, true);
			QueryResult newValue = result as QueryResult;
			// Example: picking three records adds three new children in enumeration order, then
			// marks the form dirty and refreshes once.
			if (newValue != null && newValue?.Count > 0)
			{
				foreach (BaseObject baseObject in newValue)
				{
					EHR_RUS_HR3349F8GV ehrRusHr3349F8GV = (EHR_RUS_HR3349F8GV)baseObject;
					((CDA_POSTVACCINATION_COMPLICATIONS_LINK)CdaPostvaccinationComplicationsDocinfo.CdaPostvaccinationComplicationsLinks.AddNewChild()).EhrRusHr3349f8gv = ehrRusHr3349F8GV;
				}
				// Without RefreshData the new children would not show in the list.
				SetDirty();
				CdaPostvaccinationComplicationsLinksDbcListView2.RefreshData();
			}
			else
			{
				// Single-record result path, handled like one pass of the loop above.
				EHR_RUS_HR3349F8GV newValue2 = result as EHR_RUS_HR3349F8GV;
				if (newValue2 != null)
				{
					((CDA_POSTVACCINATION_COMPLICATIONS_LINK)CdaPostvaccinationComplicationsDocinfo.CdaPostvaccinationComplicationsLinks.AddNewChild()).EhrRusHr3349f8gv = newValue2;
					SetDirty();
					CdaPostvaccinationComplicationsLinksDbcListView2.RefreshData();
				}
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer container only when called from Dispose, then always defers to
			// the base.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.IntroductionDateLabel = new System.Windows.Forms.Label();
			this.EhrRusEjqdjjqaqjLabel = new System.Windows.Forms.Label();
			this.EhrRusJopjk8kmtjLabel = new System.Windows.Forms.Label();
			this.EhrRus876TV2P893Label = new System.Windows.Forms.Label();
			this.CdaPostvaccinationComplicationsLinksLabel = new System.Windows.Forms.Label();
			this.IntroductionDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.EhrRusEjqdjjqaqjVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusJopjk8kmtjVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRus876TV2P893VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.CdaPostvaccinationComplicationsLinksDbcListView2 = new PriteTra.UI.DbcListView2();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// IntroductionDateLabel
			// 
			this.IntroductionDateLabel.AutoSize = true;
			this.IntroductionDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.IntroductionDateLabel.Location = new System.Drawing.Point(12, 61);
			this.IntroductionDateLabel.Name = "IntroductionDateLabel";
			this.IntroductionDateLabel.Size = new System.Drawing.Size(140, 13);
			this.IntroductionDateLabel.TabIndex = 4;
			this.IntroductionDateLabel.Text = "Дата введения препарата";
			// 
			// EhrRusEjqdjjqaqjLabel
			// 
			this.EhrRusEjqdjjqaqjLabel.AutoSize = true;
			this.EhrRusEjqdjjqaqjLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusEjqdjjqaqjLabel.Location = new System.Drawing.Point(12, 9);
			this.EhrRusEjqdjjqaqjLabel.Name = "EhrRusEjqdjjqaqjLabel";
			this.EhrRusEjqdjjqaqjLabel.Size = new System.Drawing.Size(256, 13);
			this.EhrRusEjqdjjqaqjLabel.TabIndex = 6;
			this.EhrRusEjqdjjqaqjLabel.Text = "Иммунобиологический лекарственный препарат";
			// 
			// EhrRusJopjk8kmtjLabel
			// 
			this.EhrRusJopjk8kmtjLabel.AutoSize = true;
			this.EhrRusJopjk8kmtjLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusJopjk8kmtjLabel.Location = new System.Drawing.Point(12, 35);
			this.EhrRusJopjk8kmtjLabel.Name = "EhrRusJopjk8kmtjLabel";
			this.EhrRusJopjk8kmtjLabel.Size = new System.Drawing.Size(205, 13);
			this.EhrRusJopjk8kmtjLabel.TabIndex = 8;
			this.EhrRusJopjk8kmtjLabel.Text = "Тип иммунобиологического препарата";
			// 
			// EhrRus876TV2P893Label
			// 
			this.EhrRus876TV2P893Label.AutoSize = true;
			this.EhrRus876TV2P893Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRus876TV2P893Label.Location = new System.Drawing.Point(12, 213);
			this.EhrRus876TV2P893Label.Name = "EhrRus876TV2P893Label";
			this.EhrRus876TV2P893Label.Size = new System.Drawing.Size(69, 13);
			this.EhrRus876TV2P893Label.TabIndex = 10;
			this.EhrRus876TV2P893Label.Text = "Заключение";
			// 
			// CdaPostvaccinationComplicationsLinksLabel
			// 
			this.CdaPostvaccinationComplicationsLinksLabel.AutoSize = true;
			this.CdaPostvaccinationComplicationsLinksLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaPostvaccinationComplicationsLinksLabel.Location = new System.Drawing.Point(12, 86);
			this.CdaPostvaccinationComplicationsLinksLabel.Name = "CdaPostvaccinationComplicationsLinksLabel";
			this.CdaPostvaccinationComplicationsLinksLabel.Size = new System.Drawing.Size(171, 13);
			this.CdaPostvaccinationComplicationsLinksLabel.TabIndex = 12;
			this.CdaPostvaccinationComplicationsLinksLabel.Text = "Поствакцинальные осложнения";
			// 
			// IntroductionDateVCLibDateBox
			// 
			this.IntroductionDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.IntroductionDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.IntroductionDateVCLibDateBox.Location = new System.Drawing.Point(282, 58);
			this.IntroductionDateVCLibDateBox.Name = "IntroductionDateVCLibDateBox";
			this.IntroductionDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.IntroductionDateVCLibDateBox.TabIndex = 5;
			// 
			// EhrRusEjqdjjqaqjVCLibLinkBox
			// 
			this.EhrRusEjqdjjqaqjVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusEjqdjjqaqjVCLibLinkBox.EnteredText = "";
			this.EhrRusEjqdjjqaqjVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRusEjqdjjqaqjVCLibLinkBox.Location = new System.Drawing.Point(282, 6);
			this.EhrRusEjqdjjqaqjVCLibLinkBox.Name = "EhrRusEjqdjjqaqjVCLibLinkBox";
			this.EhrRusEjqdjjqaqjVCLibLinkBox.Size = new System.Drawing.Size(249, 20);
			this.EhrRusEjqdjjqaqjVCLibLinkBox.TabIndex = 7;
			// 
			// EhrRusJopjk8kmtjVCLibLinkBox
			// 
			this.EhrRusJopjk8kmtjVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusJopjk8kmtjVCLibLinkBox.EnteredText = "";
			this.EhrRusJopjk8kmtjVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRusJopjk8kmtjVCLibLinkBox.Location = new System.Drawing.Point(282, 32);
			this.EhrRusJopjk8kmtjVCLibLinkBox.Name = "EhrRusJopjk8kmtjVCLibLinkBox";
			this.EhrRusJopjk8kmtjVCLibLinkBox.Size = new System.Drawing.Size(249, 20);
			this.EhrRusJopjk8kmtjVCLibLinkBox.TabIndex = 9;
			// 
			// EhrRus876TV2P893VCLibLinkBox
			// 
			this.EhrRus876TV2P893VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRus876TV2P893VCLibLinkBox.EnteredText = "";
			this.EhrRus876TV2P893VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRus876TV2P893VCLibLinkBox.Location = new System.Drawing.Point(87, 210);
			this.EhrRus876TV2P893VCLibLinkBox.Name = "EhrRus876TV2P893VCLibLinkBox";
			this.EhrRus876TV2P893VCLibLinkBox.Size = new System.Drawing.Size(444, 20);
			this.EhrRus876TV2P893VCLibLinkBox.TabIndex = 11;
			// 
			// CdaPostvaccinationComplicationsLinksDbcListView2
			// 
			this.CdaPostvaccinationComplicationsLinksDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaPostvaccinationComplicationsLinksDbcListView2.CanOpenObjects = true;
			this.CdaPostvaccinationComplicationsLinksDbcListView2.ForceReadOnly = false;
			this.CdaPostvaccinationComplicationsLinksDbcListView2.FullRowSelect = true;
			this.CdaPostvaccinationComplicationsLinksDbcListView2.GridLines = true;
			this.CdaPostvaccinationComplicationsLinksDbcListView2.HideSelection = false;
			this.CdaPostvaccinationComplicationsLinksDbcListView2.Location = new System.Drawing.Point(282, 84);
			this.CdaPostvaccinationComplicationsLinksDbcListView2.Name = "CdaPostvaccinationComplicationsLinksDbcListView2";
			this.CdaPostvaccinationComplicationsLinksDbcListView2.SelectedObject = null;
			this.CdaPostvaccinationComplicationsLinksDbcListView2.ShowItemToolTips = true;
			this.CdaPostvaccinationComplicationsLinksDbcListView2.Size = new System.Drawing.Size(249, 120);
			this.CdaPostvaccinationComplicationsLinksDbcListView2.StyleType = null;
			this.CdaPostvaccinationComplicationsLinksDbcListView2.TabIndex = 13;
			this.CdaPostvaccinationComplicationsLinksDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaPostvaccinationComplicationsLinksDbcListView2.View = System.Windows.Forms.View.Details;
			this.CdaPostvaccinationComplicationsLinksDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaPostvaccinationComplicationsLinksDbcListView2_OnAdd);
			// 
			// CdaPostvaccinationComplicationsDocinfoForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.IntroductionDateLabel);
			this.Controls.Add(this.IntroductionDateVCLibDateBox);
			this.Controls.Add(this.EhrRusEjqdjjqaqjLabel);
			this.Controls.Add(this.EhrRusEjqdjjqaqjVCLibLinkBox);
			this.Controls.Add(this.EhrRusJopjk8kmtjLabel);
			this.Controls.Add(this.EhrRusJopjk8kmtjVCLibLinkBox);
			this.Controls.Add(this.EhrRus876TV2P893Label);
			this.Controls.Add(this.EhrRus876TV2P893VCLibLinkBox);
			this.Controls.Add(this.CdaPostvaccinationComplicationsLinksLabel);
			this.Controls.Add(this.CdaPostvaccinationComplicationsLinksDbcListView2);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.MaximumSize = new System.Drawing.Size(542, 237);
			this.MinimumSize = new System.Drawing.Size(542, 237);
			this.Name = "CdaPostvaccinationComplicationsDocinfoForm";
			this.Size = new System.Drawing.Size(542, 237);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
