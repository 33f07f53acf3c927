/*
 * Edits one summary record of a POLT course (DEPARTINFO_SUM_POLT) inside an AKUZDataForm. The
 * constructor creates and places the controls. CustomInitControls then gives each control a data
 * path on the record and passes it to Connect, so the controls show the record's attributes, links
 * and two child collections. Double-clicking a row in either list view opens an edit form on a
 * clone of that child item. If the edit returns an object, it is merged back into the original
 * item, and the form is marked dirty and refreshed. The layout is fixed at 542 by 683 pixels.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Exceptions;
using PriteTra.Data.Validation;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.VSDataLookup;
using PriteTra.Common;

using VCLib.Base;
using VCLib.Client;
using VCLib.WinForms.Controls;
using VCLib.Diagnostics;

using VCLib.Client.VCDataLookup;

using AKUZ.Entities;
using EHR.Entities;
using System.Collections.Generic;
using AKUZ.Common;

namespace AKUZ.Client
{
	/// <summary>
	/// Сводная выписка ПОЛТ.
	/// </summary>
	public class DepartinfoSumPoltForm : AKUZDataForm
	{
		/// <summary>
		/// Объект данных шаблона.
		/// </summary>
		private AKUZ.Entities.DEPARTINFO_SUM_POLT DepartinfoSumPolt
		{
			// Casts DataObjectAtPath directly, so reading this property while the form holds an
			// object of another type throws InvalidCastException instead of returning null.
			get { return (AKUZ.Entities.DEPARTINFO_SUM_POLT)DataObjectAtPath; }
		}

		/// <summary>
		/// Создает новый экземпляр класса DepartinfoSumPoltForm
		/// </summary>
		public DepartinfoSumPoltForm()
		{
			// Creates every control field; CustomInitControls dereferences these fields, so it
			// needs this to have run first.
			InitializeComponent();
		}

		/// <summary>
		/// Инициализирует контролы.
		/// </summary>
		protected override void CustomInitControls()
		{
			// Each editor goes through the same two steps: SetDataPath names the attribute, link
			// or collection of the record it shows, then Connect attaches it to the form. The
			// labels get neither, as they only carry captions.
			EhrRusN1J8Q2SOIUVcLibLinkBox.SetDataPath(AKUZ.Entities.DEPARTINFO_SUM_POLT.sipEhrRusN1J8Q2SOIU);
			Connect(EhrRusN1J8Q2SOIUVcLibLinkBox);

			PoltBeginDateVCLibDateBox.SetDataPath(AKUZ.Entities.DEPARTINFO_SUM_POLT.siaPoltBeginDate);
			Connect(PoltBeginDateVCLibDateBox);

			PoltEndDateVcLibDateBox.SetDataPath(AKUZ.Entities.DEPARTINFO_SUM_POLT.siaPoltEndDate);
			Connect(PoltEndDateVcLibDateBox);

			EhrRusRl682VcLibLinkBox.SetDataPath(AKUZ.Entities.DEPARTINFO_SUM_POLT.sipEhrRusRl682);
			Connect(EhrRusRl682VcLibLinkBox);

			PostVcLibLinkBox.SetDataPath(AKUZ.Entities.DEPARTINFO_SUM_POLT.sipPost);
			Connect(PostVcLibLinkBox);

			EhrRus96I358RMSBVcLibLinkBox.SetDataPath(AKUZ.Entities.DEPARTINFO_SUM_POLT.sipEhrRus96I358RMSB);
			Connect(EhrRus96I358RMSBVcLibLinkBox);

			EhrRus9c3a9vr20rVcLibLinkBox.SetDataPath(AKUZ.Entities.DEPARTINFO_SUM_POLT.sipEhrRus9c3a9vr20r);
			Connect(EhrRus9c3a9vr20rVcLibLinkBox);

			CourseContentDbcTextBox.SetDataPath(AKUZ.Entities.DEPARTINFO_SUM_POLT.siaCourseContent);
			Connect(CourseContentDbcTextBox);

			OriginalDocIdDbcTextBox.SetDataPath(AKUZ.Entities.DEPARTINFO_SUM_POLT.siaOriginalDocId);
			Connect(OriginalDocIdDbcTextBox);

			OriginalDocExtensionDbcTextBox.SetDataPath(AKUZ.Entities.DEPARTINFO_SUM_POLT.siaOriginalDocExtension);
			Connect(OriginalDocExtensionDbcTextBox);

			SumSectionsSpecinstructionsDbcListView.SetDataPath(AKUZ.Entities.DEPARTINFO_SUM_POLT.sicSumSectionsSpecinstructions);
			// Attributes lists what each row displays; its single path matches the single column,
			// columnHeader6, which shows each instruction's SpecInstruction value.
			SumSectionsSpecinstructionsDbcListView.Attributes = new PathsList { AKUZ.Entities.SUM_SECTIONS_SPECINSTRUCTION.siaSpecInstruction };
			Connect(SumSectionsSpecinstructionsDbcListView);

			DepartinfoSumPrescribdrugsDbcListView.SetDataPath(AKUZ.Entities.DEPARTINFO_SUM_POLT.sicDepartinfoSumPrescribdrugs);
			// The column value is a two-step path: from each prescribed-drug item through its
			// sipEhrRus9a9g09e8kl link to the linked EHR_RUS_9A9G09E8KL object's siaNameEHR, so a
			// row shows the linked entry's name.
			DepartinfoSumPrescribdrugsDbcListView.Attributes = new PathsList { new Path(DEPARTINFO_SUM_PRESCRIBDRUG.sipEhrRus9a9g09e8kl, EHR_RUS_9A9G09E8KL.siaNameEHR) };
			Connect(DepartinfoSumPrescribdrugsDbcListView);
		}

		#region Open edit SUM_SECTIONS_SPECINSTRUCTION

		private void SumSectionsSpecinstructionsDbcListView_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			AKUZ.Entities.SUM_SECTIONS_SPECINSTRUCTION specInstruktion = SumSectionsSpecinstructionsDbcListView.SelectedObject as AKUZ.Entities.SUM_SECTIONS_SPECINSTRUCTION;
			// The edit form works on this clone, so when Run returns null the item in the list
			// keeps its old values.
			AKUZ.Entities.SUM_SECTIONS_SPECINSTRUCTION specInstruktionMerge = specInstruktion.Clone() as AKUZ.Entities.SUM_SECTIONS_SPECINSTRUCTION;
			specInstruktionMerge = OpenFormProcess.Run(specInstruktionMerge, true, null, this, null) as AKUZ.Entities.SUM_SECTIONS_SPECINSTRUCTION;
			if (specInstruktionMerge != null)
			{
				// Edits are copied back into the existing list item, cleared values too, so the
				// collection keeps the same object rather than gaining a replacement.
				specInstruktion.MergeFrom(specInstruktionMerge, MergeOverwriteMode.Overwrite);
				// The merge changes an object already in the collection, so SetDirty flags the
				// form as changed and RefreshData re-reads the list to show the new values.
				SetDirty();
				RefreshData();
			}
		}

		#endregion

		#region Open edit DEPARTINFO_SUM_PRESCRIBDRUG

		private void DepartinfoSumPrescribdrugsDbcListView_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			AKUZ.Entities.DEPARTINFO_SUM_PRESCRIBDRUG DepartinfoSumPrescribdrug = DepartinfoSumPrescribdrugsDbcListView.SelectedObject as AKUZ.Entities.DEPARTINFO_SUM_PRESCRIBDRUG;
			// Same clone, edit and merge sequence as the special-instruction handler, applied to
			// the prescribed-drug list; a null result from Run leaves the selected drug unchanged.
			AKUZ.Entities.DEPARTINFO_SUM_PRESCRIBDRUG DepartinfoSumPrescribdrugMerge = DepartinfoSumPrescribdrug.Clone() as AKUZ.Entities.DEPARTINFO_SUM_PRESCRIBDRUG;
			DepartinfoSumPrescribdrugMerge = OpenFormProcess.Run(DepartinfoSumPrescribdrugMerge, true, null, this, null) as AKUZ.Entities.DEPARTINFO_SUM_PRESCRIBDRUG;
			if (DepartinfoSumPrescribdrugMerge != null)
			{
				DepartinfoSumPrescribdrug.MergeFrom(DepartinfoSumPrescribdrugMerge, MergeOverwriteMode.Overwrite);
				SetDirty();
				RefreshData();
			}
		}

		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Contained components are released only when disposing is true; base.Dispose runs in
			// both cases, so the base form's cleanup always happens.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
        /// <summary>
        /// Label names do not match their captions: this one captions the POLT start-date box, and
        /// MISIdLabel captions the original-document reference box.
        /// </summary>
        private System.Windows.Forms.Label DiagnosisDateLabel;
        private PriteTra.UI.VCLibDateBox PoltBeginDateVCLibDateBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label MISIdLabel;
        private PriteTra.UI.DbcTextBox OriginalDocIdDbcTextBox;
        private PriteTra.UI.DbcTextBox OriginalDocExtensionDbcTextBox;
        private PriteTra.UI.VCLibLinkBox EhrRusN1J8Q2SOIUVcLibLinkBox;
        private System.Windows.Forms.Label label6;
        private PriteTra.UI.DbcTextBox CourseContentDbcTextBox;
        private System.Windows.Forms.Label label10;
        private PriteTra.UI.VCLibDateBox PoltEndDateVcLibDateBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label9;
        private PriteTra.UI.VCLibLinkBox PostVcLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusRl682VcLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRus96I358RMSBVcLibLinkBox;
        private System.Windows.Forms.Label label12;
        private PriteTra.UI.VCLibLinkBox EhrRus9c3a9vr20rVcLibLinkBox;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Unlike the other controls, the two list views are protected, so derived forms can reach
        /// them.
        /// </summary>
        protected PriteTra.UI.VCLibListView SumSectionsSpecinstructionsDbcListView;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        protected PriteTra.UI.VCLibListView DepartinfoSumPrescribdrugsDbcListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Label label3;
        #endregion

        /// <summary>
        /// Метод InitializeComponent.
        /// </summary>
        private void InitializeComponent()
        {
            this.DiagnosisDateLabel = new System.Windows.Forms.Label();
            this.PoltBeginDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.label5 = new System.Windows.Forms.Label();
            this.MISIdLabel = new System.Windows.Forms.Label();
            this.OriginalDocIdDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.OriginalDocExtensionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusN1J8Q2SOIUVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label6 = new System.Windows.Forms.Label();
            this.CourseContentDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.PoltEndDateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.PostVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusRl682VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRus96I358RMSBVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label12 = new System.Windows.Forms.Label();
            this.EhrRus9c3a9vr20rVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.SumSectionsSpecinstructionsDbcListView = new PriteTra.UI.VCLibListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.DepartinfoSumPrescribdrugsDbcListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DiagnosisDateLabel
            // 
            this.DiagnosisDateLabel.AutoSize = true;
            this.DiagnosisDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.DiagnosisDateLabel.Location = new System.Drawing.Point(0, 45);
            this.DiagnosisDateLabel.Name = "DiagnosisDateLabel";
            this.DiagnosisDateLabel.Size = new System.Drawing.Size(171, 13);
            this.DiagnosisDateLabel.TabIndex = 2;
            this.DiagnosisDateLabel.Text = "Дата начала проведения ПОЛТ:";
            // 
            // PoltBeginDateVCLibDateBox
            // 
            this.PoltBeginDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PoltBeginDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.PoltBeginDateVCLibDateBox.Location = new System.Drawing.Point(3, 64);
            this.PoltBeginDateVCLibDateBox.Name = "PoltBeginDateVCLibDateBox";
            this.PoltBeginDateVCLibDateBox.Size = new System.Drawing.Size(536, 20);
            this.PoltBeginDateVCLibDateBox.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(427, 406);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(73, 13);
            this.label5.TabIndex = 18;
            this.label5.Text = "Расширение:";
            // 
            // MISIdLabel
            // 
            this.MISIdLabel.AutoSize = true;
            this.MISIdLabel.BackColor = System.Drawing.Color.Transparent;
            this.MISIdLabel.Location = new System.Drawing.Point(0, 406);
            this.MISIdLabel.Name = "MISIdLabel";
            this.MISIdLabel.Size = new System.Drawing.Size(167, 13);
            this.MISIdLabel.TabIndex = 16;
            this.MISIdLabel.Text = "Ссылка на исходный документ:";
            // 
            // OriginalDocIdDbcTextBox
            // 
            this.OriginalDocIdDbcTextBox.Location = new System.Drawing.Point(3, 425);
            this.OriginalDocIdDbcTextBox.Name = "OriginalDocIdDbcTextBox";
            this.OriginalDocIdDbcTextBox.Size = new System.Drawing.Size(421, 20);
            this.OriginalDocIdDbcTextBox.TabIndex = 17;
            // 
            // OriginalDocExtensionDbcTextBox
            // 
            this.OriginalDocExtensionDbcTextBox.Location = new System.Drawing.Point(430, 425);
            this.OriginalDocExtensionDbcTextBox.Name = "OriginalDocExtensionDbcTextBox";
            this.OriginalDocExtensionDbcTextBox.Size = new System.Drawing.Size(109, 20);
            this.OriginalDocExtensionDbcTextBox.TabIndex = 19;
            // 
            // EhrRusN1J8Q2SOIUVcLibLinkBox
            // 
            this.EhrRusN1J8Q2SOIUVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusN1J8Q2SOIUVcLibLinkBox.EnteredText = "";
            this.EhrRusN1J8Q2SOIUVcLibLinkBox.Location = new System.Drawing.Point(3, 22);
            this.EhrRusN1J8Q2SOIUVcLibLinkBox.Name = "EhrRusN1J8Q2SOIUVcLibLinkBox";
            this.EhrRusN1J8Q2SOIUVcLibLinkBox.Size = new System.Drawing.Size(536, 20);
            this.EhrRusN1J8Q2SOIUVcLibLinkBox.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(0, 3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(76, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Схема ПОЛТ:";
            // 
            // CourseContentDbcTextBox
            // 
            this.CourseContentDbcTextBox.Location = new System.Drawing.Point(3, 316);
            this.CourseContentDbcTextBox.Multiline = true;
            this.CourseContentDbcTextBox.Name = "CourseContentDbcTextBox";
            this.CourseContentDbcTextBox.Size = new System.Drawing.Size(536, 87);
            this.CourseContentDbcTextBox.TabIndex = 15;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(0, 297);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(78, 13);
            this.label10.TabIndex = 14;
            this.label10.Text = "Состав курса:";
            // 
            // PoltEndDateVcLibDateBox
            // 
            this.PoltEndDateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PoltEndDateVcLibDateBox.EditTextInShortDateFromat = true;
            this.PoltEndDateVcLibDateBox.Location = new System.Drawing.Point(3, 106);
            this.PoltEndDateVcLibDateBox.Name = "PoltEndDateVcLibDateBox";
            this.PoltEndDateVcLibDateBox.Size = new System.Drawing.Size(536, 20);
            this.PoltEndDateVcLibDateBox.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(0, 87);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(189, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Дата окончания проведения ПОЛТ:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(0, 171);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Автор документа:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(0, 129);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(130, 13);
            this.label9.TabIndex = 6;
            this.label9.Text = "Роль автора документа:";
            // 
            // PostVcLibLinkBox
            // 
            this.PostVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PostVcLibLinkBox.EnteredText = "";
            this.PostVcLibLinkBox.Location = new System.Drawing.Point(3, 190);
            this.PostVcLibLinkBox.Name = "PostVcLibLinkBox";
            this.PostVcLibLinkBox.Size = new System.Drawing.Size(536, 20);
            this.PostVcLibLinkBox.TabIndex = 9;
            // 
            // EhrRusRl682VcLibLinkBox
            // 
            this.EhrRusRl682VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusRl682VcLibLinkBox.EnteredText = "";
            this.EhrRusRl682VcLibLinkBox.Location = new System.Drawing.Point(3, 148);
            this.EhrRusRl682VcLibLinkBox.Name = "EhrRusRl682VcLibLinkBox";
            this.EhrRusRl682VcLibLinkBox.Size = new System.Drawing.Size(536, 20);
            this.EhrRusRl682VcLibLinkBox.TabIndex = 7;
            // 
            // EhrRus96I358RMSBVcLibLinkBox
            // 
            this.EhrRus96I358RMSBVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRus96I358RMSBVcLibLinkBox.EnteredText = "";
            this.EhrRus96I358RMSBVcLibLinkBox.Location = new System.Drawing.Point(3, 232);
            this.EhrRus96I358RMSBVcLibLinkBox.Name = "EhrRus96I358RMSBVcLibLinkBox";
            this.EhrRus96I358RMSBVcLibLinkBox.Size = new System.Drawing.Size(536, 20);
            this.EhrRus96I358RMSBVcLibLinkBox.TabIndex = 11;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(0, 213);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(76, 13);
            this.label12.TabIndex = 10;
            this.label12.Text = "Линия ПОЛТ:";
            // 
            // EhrRus9c3a9vr20rVcLibLinkBox
            // 
            this.EhrRus9c3a9vr20rVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRus9c3a9vr20rVcLibLinkBox.EnteredText = "";
            this.EhrRus9c3a9vr20rVcLibLinkBox.Location = new System.Drawing.Point(3, 274);
            this.EhrRus9c3a9vr20rVcLibLinkBox.Name = "EhrRus9c3a9vr20rVcLibLinkBox";
            this.EhrRus9c3a9vr20rVcLibLinkBox.Size = new System.Drawing.Size(536, 20);
            this.EhrRus9c3a9vr20rVcLibLinkBox.TabIndex = 13;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(0, 255);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(70, 13);
            this.label13.TabIndex = 12;
            this.label13.Text = "Цикл ПОЛТ:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(2, 448);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 13);
            this.label2.TabIndex = 20;
            this.label2.Text = "Особые указания:";
            // 
            // SumSectionsSpecinstructionsDbcListView
            // 
            this.SumSectionsSpecinstructionsDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SumSectionsSpecinstructionsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6});
            this.SumSectionsSpecinstructionsDbcListView.FullRowSelect = true;
            this.SumSectionsSpecinstructionsDbcListView.GridLines = true;
            this.SumSectionsSpecinstructionsDbcListView.HeaderImages = null;
            this.SumSectionsSpecinstructionsDbcListView.HideSelection = false;
            this.SumSectionsSpecinstructionsDbcListView.Location = new System.Drawing.Point(5, 467);
            this.SumSectionsSpecinstructionsDbcListView.MultiSelect = false;
            this.SumSectionsSpecinstructionsDbcListView.Name = "SumSectionsSpecinstructionsDbcListView";
            this.SumSectionsSpecinstructionsDbcListView.OwnerDraw = true;
            this.SumSectionsSpecinstructionsDbcListView.SelectedObject = null;
            this.SumSectionsSpecinstructionsDbcListView.ShowItemToolTips = true;
            this.SumSectionsSpecinstructionsDbcListView.Size = new System.Drawing.Size(534, 94);
            this.SumSectionsSpecinstructionsDbcListView.StyleType = null;
            this.SumSectionsSpecinstructionsDbcListView.TabIndex = 21;
            this.SumSectionsSpecinstructionsDbcListView.UseCompatibleStateImageBehavior = false;
            this.SumSectionsSpecinstructionsDbcListView.View = System.Windows.Forms.View.Details;
            this.SumSectionsSpecinstructionsDbcListView.ViewFilter = null;
            this.SumSectionsSpecinstructionsDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.SumSectionsSpecinstructionsDbcListView_MouseDoubleClick);
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Наименование";
            this.columnHeader6.Width = 475;
            // 
            // DepartinfoSumPrescribdrugsDbcListView
            // 
            this.DepartinfoSumPrescribdrugsDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DepartinfoSumPrescribdrugsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.DepartinfoSumPrescribdrugsDbcListView.FullRowSelect = true;
            this.DepartinfoSumPrescribdrugsDbcListView.GridLines = true;
            this.DepartinfoSumPrescribdrugsDbcListView.HeaderImages = null;
            this.DepartinfoSumPrescribdrugsDbcListView.HideSelection = false;
            this.DepartinfoSumPrescribdrugsDbcListView.Location = new System.Drawing.Point(5, 583);
            this.DepartinfoSumPrescribdrugsDbcListView.MultiSelect = false;
            this.DepartinfoSumPrescribdrugsDbcListView.Name = "DepartinfoSumPrescribdrugsDbcListView";
            this.DepartinfoSumPrescribdrugsDbcListView.OwnerDraw = true;
            this.DepartinfoSumPrescribdrugsDbcListView.SelectedObject = null;
            this.DepartinfoSumPrescribdrugsDbcListView.ShowItemToolTips = true;
            this.DepartinfoSumPrescribdrugsDbcListView.Size = new System.Drawing.Size(534, 94);
            this.DepartinfoSumPrescribdrugsDbcListView.StyleType = null;
            this.DepartinfoSumPrescribdrugsDbcListView.TabIndex = 23;
            this.DepartinfoSumPrescribdrugsDbcListView.UseCompatibleStateImageBehavior = false;
            this.DepartinfoSumPrescribdrugsDbcListView.View = System.Windows.Forms.View.Details;
            this.DepartinfoSumPrescribdrugsDbcListView.ViewFilter = null;
            this.DepartinfoSumPrescribdrugsDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.DepartinfoSumPrescribdrugsDbcListView_MouseDoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Наименование";
            this.columnHeader1.Width = 500;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(2, 564);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(129, 13);
            this.label3.TabIndex = 22;
            this.label3.Text = "Назначенный препарат:";
            // 
            // DepartinfoSumPoltForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.DepartinfoSumPrescribdrugsDbcListView);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.SumSectionsSpecinstructionsDbcListView);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.PostVcLibLinkBox);
            this.Controls.Add(this.EhrRus9c3a9vr20rVcLibLinkBox);
            this.Controls.Add(this.EhrRus96I358RMSBVcLibLinkBox);
            this.Controls.Add(this.EhrRusRl682VcLibLinkBox);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.CourseContentDbcTextBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.MISIdLabel);
            this.Controls.Add(this.OriginalDocIdDbcTextBox);
            this.Controls.Add(this.OriginalDocExtensionDbcTextBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.DiagnosisDateLabel);
            this.Controls.Add(this.PoltEndDateVcLibDateBox);
            this.Controls.Add(this.PoltBeginDateVCLibDateBox);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.EhrRusN1J8Q2SOIUVcLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(542, 683);
            this.MinimumSize = new System.Drawing.Size(542, 683);
            this.Name = "DepartinfoSumPoltForm";
            this.Size = new System.Drawing.Size(542, 683);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
