/*
 * Binds a KVD_ANALYSIS object to the form's editors, its lab-analysis grid and a print menu.
 * CustomInitControls gives each control its data path and registers it with Connect, and builds
 * the grid columns, picking the titre column layout by region. The custom search handlers turn
 * typed text into Criteria: text that parses as an integer is matched against the code, and other
 * text is matched by name prefix with Like. Closing removes incomplete grid rows and sorts the
 * rest by type order. GetRequiredAttributes requests the related data that these steps and the
 * print handler read.
 */
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using AKUZ.Common;
using AKUZ.Entities;
using System;
using System.Windows.Forms;
using VCLib.WinForms.Controls;
using VCLib.Reporting;
using VCLib.Extensions.BaseObject;
using PriteTra.UI.Common;


namespace AKUZ.Client
{
	/// <summary>
	/// Форма анализа ККД.
	/// </summary>
	public partial class KvdAnalysisForm : AKUZDataForm
	{
		/// <summary>
		/// Создает и инициализирует новый экземпляр класса KvdAnalysisForm
		/// </summary>
		public KvdAnalysisForm()
		{			
			InitializeComponent();			
		}

		/// <summary>
		/// Возвращает анализ ККД, отображаемый в форме.
		/// </summary>
		private KVD_ANALYSIS KvdAnalysis
		{
			// Null when no object is bound; a bound object of another type makes the cast throw
			// InvalidCastException.
			get { return (KVD_ANALYSIS)this.DataObjectAtPath; }
		}		
		

		/// <summary>
		/// Возвращает текст заголовка формы.
		/// </summary>
		public override string Caption
		{
			get
			{
				if (KvdAnalysis == null)
					return "<Пациент не указан>";

				return KvdAnalysis.DisplayName;
			}
		}

		/// <summary>
		/// Осуществляет дополнительную инициализацию элементов.
		/// </summary>
		protected override void CustomInitControls()
		{
			// Each control gets its data path before Connect registers it with the form.
			NumberTextBox.SetDataPath(KVD_ANALYSIS.siaNumber);
			Connect(NumberTextBox);
			
			RegDateDateBox.SetDataPath(KVD_ANALYSIS.siaRegDate);
			Connect(RegDateDateBox);

			DateDateBox.SetDataPath(KVD_ANALYSIS.siaDate);
			Connect(DateDateBox);
						
			GuideWireLinkBox.SetDataPath(KVD_ANALYSIS.sipGuideWire);
			Connect(GuideWireLinkBox);
			// Lookup text is searched by LPU code, by LPU name and by the name of the LPU's
			// category.
			GuideWireLinkBox.SetSearchPath(
				new Path(KVD_LPU.siaCode),
				new Path(KVD_LPU.siaName),
				new Path(KVD_LPU.sipLpuCategory, DICTIONARY_BASE.siaName));
			GuideWireLinkBox.ListContext = "LAB_MODULE_KVD_LPU_LIST_CTX";
			
			ObservedLinkBox.SetDataPath(KVD_ANALYSIS.sipObserved);
			// This box has no search paths; it builds its query in ObservedLinkBox_OnCustomSearch
			// instead.
			ObservedLinkBox.OnCustomSearch += ObservedLinkBox_OnCustomSearch;
			Connect(ObservedLinkBox);
			ObservedLinkBox.ListContext = "LAB_MODULE_KVD_LPU_LIST_CTX";

			MkbmkbCodeLinkBox.SetDataPath(KVD_ANALYSIS.siaMkb);
			// The MKB name is fetched with the selected code because MkbmkbCodeLinkBox_OnEdited
			// copies it into the diagnosis.
			MkbmkbCodeLinkBox.FetchAttributes = new PathsCollection(MKB.siaName);
			Connect(MkbmkbCodeLinkBox);	
			
			DiagnosisTextBox.SetDataPath(KVD_ANALYSIS.siaDiagnosis);
			Connect(DiagnosisTextBox);
			
			DiagDateDateBox.SetDataPath(KVD_ANALYSIS.siaDiagDate);
			Connect(DiagDateDateBox);
			
			LADataGrid.CanAddObjects = true;
			LADataGrid.CanDeleteObjects = true;

			LADataGrid.SetDataPath(new Path(KVD_ANALYSIS.sicKvdLabAnalysis));
			// The first delegate configures the cell's link box and subscribes its search handler;
			// the second clears FetchAttributes and unsubscribes, so a reused editor does not pile
			// up handlers.
			LADataGrid.Columns.Add(new DbcDataGridViewColumn(
				new Path(KVD_LAB_ANALYSIS.sipKvdAnalysisType, KVD_ANALYSIS_TYPE.siaName),				
				new Path(KVD_LAB_ANALYSIS.sipKvdAnalysisType), typeof(VCLibLinkBox),
				delegate(IDataControl dc)
				{
					VCLibLinkBox lb = dc as VCLibLinkBox;
					lb.DisplayLexem = new Path(DICTIONARY_BASE.siaName);
					
					lb.FetchAttributes = new PathsCollection();
					// Type order is fetched because Closing sorts the rows by it.
					lb.FetchAttributes.Add(KVD_ANALYSIS_TYPE.siaTypeOrder);
					lb.OnCustomSearch += AnalysisTypeLinkBox_OnCustomSearch;
				}, 
				delegate(IDataControl dc)
				{
					VCLibLinkBox lb = dc as VCLibLinkBox;
					lb.FetchAttributes = null;
                    lb.OnCustomSearch -= AnalysisTypeLinkBox_OnCustomSearch;
				}
				) { HeaderText = "Тип", Width = 170 }
				);

			LADataGrid.Columns.Add(new DbcDataGridViewColumn(
				new Path(KVD_LAB_ANALYSIS.sipKvdAnalysisResult, KVD_ANALYSIS_RESULT.siaName),
				new Path(KVD_LAB_ANALYSIS.sipKvdAnalysisResult), typeof(VCLibLinkBox),
				delegate(IDataControl dc)
				{
					VCLibLinkBox lb = dc as VCLibLinkBox;
					lb.DisplayLexem	= new Path(DICTIONARY_BASE.siaName);
					lb.OnCustomSearch += AnalysisResultLinkBox_OnCustomSearch;
				},
                delegate(IDataControl dc)
                {
                    VCLibLinkBox lb = dc as VCLibLinkBox;
                    lb.OnCustomSearch -= AnalysisResultLinkBox_OnCustomSearch;
                }
                ) { HeaderText = "Результат", Width = 70 }
				);

            // Buryatia gets one combo-box titre column bound to sichTitrChoice; every other region
            // gets a text-box column on siaTitr plus a second column on the same path with no
            // editor type.
            if (LocalConfiguration.LpuSettings.Region == (int)LocalConfiguration.LpuRegionEnum.Buryatia)
            {
                LADataGrid.Columns.Add(new DbcDataGridViewColumn(
                    new Path(KVD_LAB_ANALYSIS.sichTitrChoice),
                    typeof(DbcComboBoxTbl),
                    delegate(IDataControl dc)
                    {
                        DbcComboBoxTbl ct = dc as DbcComboBoxTbl;
                        ct.EnumAutoFillMode = false;
                        ct.ChoiceAttributeMode = true;
                    },
                    null
                    ) { HeaderText = "Титр", Width = 80 }
                );
                
            }
            else
            {
                LADataGrid.Columns.Add(new DbcDataGridViewColumn(
                    new Path(KVD_LAB_ANALYSIS.siaTitr),
                    typeof(DbcTextBox),
                    null,
                    null
                    ) { HeaderText = "Титр", Width = 40 });

                LADataGrid.Columns.Add(new DbcDataGridViewColumn(
                    new Path(KVD_LAB_ANALYSIS.siaTitr),
                    (Type)null,
                    null,
                    null
                    ) { HeaderText = "Несоотв.", Width = 70 });           
            }
            // Connect runs after all columns exist, so the grid is registered with its full column
            // set.
            Connect(LADataGrid);
			
			ReasonLinkBox.SetDataPath(KVD_ANALYSIS.sipKvdReason);
			Connect(ReasonLinkBox);
			ReasonLinkBox.SetSearchPath(
				new Path(KVD_REASON.siaCode),
				new Path(KVD_REASON.siaName));

			NoteTextBox.SetDataPath(KVD_ANALYSIS.siaNote);
			Connect(NoteTextBox);
		}

		/// <summary>
		/// Обновляет содержимое элемента управления.
		/// </summary>
		public override void RefreshData()
		{
			// The short-circuit avoids reading KvdAnalysis when nothing is bound; printing needs
			// an ambulance event, so the menu stays disabled without one.
			menuStrip1.Enabled = DataObjectAtPath != null && KvdAnalysis.AmbulanceEvent != null;

			base.RefreshData();
		}

		private void AnalysisResultLinkBox_OnCustomSearch(object sender, CustomSearchEventArgs e)
		{
			// Empty or whitespace text returns without setting e.Condition. The comparison uses
			// the trimmed text, not the parsed number: "012" passes TryParse and is matched as
			// code "012", while "abc" becomes name Like "abc%".
			string text = ((VCLibLinkBox)sender).EnteredText.Trim();

			if (text.Length == 0)
				return;
			
			int code;
			Criteria condition = new Criteria(); 
            if (Int32.TryParse(text, out code))
            {                
                condition.Add(new Criterion(new Path(DICTIONARY_BASE.siaCode), new ConstOperand(text)));
            }
            else
            {
                condition.Add(new Criterion(new Path(DICTIONARY_BASE.siaName), new ConstOperand(text + "%"), CriterionOperator.Like));
            }

            e.Condition = condition;
		}
		
		/// <summary>
		/// Same rule as the result search: integer text matches the code exactly, any other text
		/// matches a name prefix.
		/// </summary>
		private void AnalysisTypeLinkBox_OnCustomSearch(object sender, CustomSearchEventArgs e)
		{
			string text = ((VCLibLinkBox)sender).EnteredText.Trim();

			if (text.Length == 0)
				return;

			int code;
			Criteria condition = new Criteria();
            if (Int32.TryParse(text, out code))
            {
                condition.Add(new Criterion(new Path(DICTIONARY_BASE.siaCode), new ConstOperand(text)));
            }
            else
            {
                condition.Add(new Criterion(new Path(DICTIONARY_BASE.siaName), new ConstOperand(text + "%"), CriterionOperator.Like));
            }
            e.Condition = condition;
		}
		
		private void ObservedLinkBox_OnCustomSearch(object sender, CustomSearchEventArgs e)
		{
			// Text is non-empty past the check below, so Char.IsDigit(text, 0) cannot go out of
			// range.
			string text = ((VCLibLinkBox)sender).EnteredText.Trim();

			if (text.Length == 0)
				return;

			int code;
			Criteria condition = new Criteria(); 
            // An exact code match needs both an integer and both modules loaded. Otherwise an OR
            // group is built; for example, "12" with a module not loaded gives LpuCode Like "12%"
            // OR name Like "12%" OR category name Like "12%". The LpuCode term is added only when
            // the text starts with a digit.
            if (Int32.TryParse(text, out code) && KvdLabModule.IsLoaded && KvdNotifyModule.IsLoaded)
            {
                condition.Add(new Criterion(new Path(DICTIONARY_BASE.siaCode), new ConstOperand(text)));
            }
            else
            {
                Criteria cond = new Criteria(ConditionType.Or);
                condition.Add(cond);
                if (Char.IsDigit(text, 0))
                {
                    cond.Add(new Criterion(new Path(KVD_LPU.siaLpuCode), new ConstOperand(text + "%"), CriterionOperator.Like));
                }                

                cond.Add(new Criterion(new Path(DICTIONARY_BASE.siaName), new ConstOperand(text + "%"), CriterionOperator.Like));
                cond.Add(new Criterion(new Path(KVD_LPU.sipLpuCategory, DICTIONARY_BASE.siaName), new ConstOperand(text + "%"), CriterionOperator.Like));
            }
			e.Condition = condition;
		}

       
        public override void Closing(bool discardData)
        {
            // Cleanup runs only when the data is kept, before the base close.
            if (!discardData)
            {
                // Walks backwards so RemoveAt does not shift rows that have not yet been checked;
                // a row without a type or without a result is dropped.
                for (int i = KvdAnalysis.KvdLabAnalysis.Count - 1; i >= 0; i--)
                {
                    KVD_LAB_ANALYSIS item = (KVD_LAB_ANALYSIS)KvdAnalysis.KvdLabAnalysis[i];

                    if (item.KvdAnalysisType == null || item.KvdAnalysisResult == null)
                        KvdAnalysis.KvdLabAnalysis.RemoveAt(i);
                }

                // Rows are ordered by their analysis type's type order, which
                // GetRequiredAttributes loads.
                if (KvdAnalysis.KvdLabAnalysis.Count > 1)
                    KvdAnalysis.KvdLabAnalysis.Sort(new PathsList(
                        new Path(KVD_LAB_ANALYSIS.sipKvdAnalysisType, KVD_ANALYSIS_TYPE.siaTypeOrder)));

                // Refreshes the grid so it shows the removals and the new order.
                LADataGrid.RefreshData();
            }

            base.Closing(discardData);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Only plain Enter matches; Shift+Enter or Ctrl+Enter give a different keyData and
            // pass through unchanged.
            if (keyData == Keys.Return)
            {
                if (ActiveControl == NoteTextBox)
                {
                    // In the note box, when either module is not loaded, Enter closes the form and
                    // the key is consumed.
                    if (!KvdLabModule.IsLoaded || !KvdNotifyModule.IsLoaded)
                    {
                        PriteTra.Processes.UI.CloseFormProcess.Run(this);
                        return true;
                    }                    
                }

                // Otherwise focus moves to the next tab stop, wrapping around and entering nested
                // containers, and the key still reaches the base handler.
                SelectNextControl(ActiveControl, true, true, true, true);
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }        
        

        /// <summary>
        /// возвращает необходимые атрибуты
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Adds the patient display name, each lab row's type order for the sort in Closing,
            // the ambulance event that RefreshData checks, and the event services' codes that the
            // print handler compares.
            PathsCollection res = base.GetRequiredAttributes(context);

            res.Add(new Path(KVD_ANALYSIS.sipKvdPatient, PriteTra.Common.BaseObject.SSDisplayName));

            res.Add(new Path(KVD_ANALYSIS.sicKvdLabAnalysis, KVD_LAB_ANALYSIS.sipKvdAnalysisType, KVD_ANALYSIS_TYPE.siaTypeOrder));

            res.Add(KVD_ANALYSIS.sipAmbulanceEvent);

            res.Add(new Path(KVD_ANALYSIS.sipAmbulanceEvent, AMBULANCE_EVENT.sicEventServices, EVENT_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaCode));

            return res;
        }

        private void MkbmkbCodeLinkBox_OnEdited(object sender, EventArgs e)
        {
            // Only a chosen MKB overwrites the diagnosis text; a null selection leaves it
            // unchanged. The box is refreshed because the value is set on the object, not through
            // the control.
            MKB mkb = ((DbcLinkBox2)MkbmkbCodeLinkBox).DataObject as MKB;
            
            if (mkb != null)
            {
                KvdAnalysis.Diagnosis.Value = mkb.Name.Value;

                DiagnosisTextBox.RefreshData();
            }
        }

        private void ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new or changed analysis must be saved first. Cancel aborts, and because of
            // short-circuiting DoSave runs only after OK; a failed save also aborts.
            if (KvdAnalysis.IsNew || IsDirty)
                if (MessageBox.Show("Для продолжения необходимо сохранить изменения.\n\rСохранить данные?",
                    "Печать справок", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel ||
                    !DoSave())
                    return;

            // Both menu items share this handler and are told apart by their Text, which must
            // match the designer strings exactly.
            if (((ToolStripMenuItem)sender).Text == "Исследование МРП + ИФА")
            {
                EVENT_SERVICE evServ = null;
                // Takes the first event service with either code; if none matches, nothing is
                // printed and no message is shown.
                foreach (EVENT_SERVICE es in KvdAnalysis.AmbulanceEvent.EventServices)
                    if (es.MedicalService.Code.Value == "B04.008.02.2" || es.MedicalService.Code.Value == "B04.008.02.1")
                    {
                        evServ = es;
                        break;
                    }

                //print service
                if (evServ != null)
                {
                    Utils.Print(evServ.GetTheSame(), "AnalysisMRPIFA", RegistryClientModule.ReportsPrintMode, true);
                }
            }
            else
                if (((ToolStripMenuItem)sender).Text == "Сертификат на ВИЧ")
                {
                    //find IFA 

                    bool find = false;
                    // Every lab row whose type code is "9.10" is checked. The first one whose
                    // result name is not "-" shows a warning and stops. The certificate prints
                    // only when at least one such row exists and all of them have "-".
                    foreach (KVD_LAB_ANALYSIS lanal in KvdAnalysis.KvdLabAnalysis)
                        if (lanal.KvdAnalysisType.Code.Value == "9.10")
                        {
                            find = true;

                            //Отриц
                            if (lanal.KvdAnalysisResult.Name.Value != "-")
                            {
                                MessageBox.Show("Обнаружен неотрицательный анализ ИФА ВИЧ, продолжение невозможно",
                                    "",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);

                                return;
                            }
                        }

                    //print service
                    if (find)
                    {
                        Utils.Print(KvdAnalysis.AmbulanceEvent.GetTheSame(), "VICHSertificate", RegistryClientModule.ReportsPrintMode, true);
                        return;
                    }
                    
                    MessageBox.Show("Необнаружено ни одного анализа ИФА ВИЧ, продолжение невозможно",
                                    "",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                }
        }
	}
}
