/*
 * Sets up the data bindings of the service edit form in the CustomInitControls override. Each
 * editor is given a path into the edited MEDICAL_SERVICE object and then passed to Connect. List
 * views and grids are also given the attribute paths or columns they show, and some get add/delete
 * link labels, sorters or view filters. The runtime type of MedicalService decides which
 * research-only bindings are made and which tabs are removed or renamed. When
 * OperationBlockClientModule reports itself loaded, an extra indicators tab and its list view are
 * built in code and bound in the same way.
 */
using System;
using System.Collections.Generic;
using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using System.Windows.Forms;

namespace AKUZ.Client
{
    public partial class ResearchForm : AKUZDataForm
    {
        /// <summary>
        /// Throughout this method, each control's data path and its display attributes or columns
        /// are set before it is passed to Connect. A few properties are set after Connect, and the
        /// ones done that way here are left in that order.
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each of these single-value editors is bound straight to an attribute of
            // MEDICAL_SERVICE, so it reads and writes that attribute of the edited service.
            DispTypeCodeNumBox.SetDataPath(AKUZ.Entities.MEDICAL_SERVICE.sichDispType);
            Connect(DispTypeCodeNumBox);

            DICOMComboBox.SetDataPath(AKUZ.Entities.MEDICAL_SERVICE.sipDICOMModalities);
            Connect(DICOMComboBox);

            OnkTypeComboBox.SetDataPath(AKUZ.Entities.MEDICAL_SERVICE.sichOnkType);
            Connect(OnkTypeComboBox);

            this.MedserviceTypeLinkBox.SetDataPath(AKUZ.Entities.MEDICAL_SERVICE.sipMedicalServiceType);
            this.Connect(this.MedserviceTypeLinkBox);
            this.Preparetextbox.SetDataPath(AKUZ.Entities.MEDICAL_SERVICE.siaPrepareMedService);
            this.Connect(this.Preparetextbox);

            this.NameTextBox.SetDataPath(AKUZ.Entities.MEDICAL_SERVICE.siaName);
            this.Connect(this.NameTextBox);
            this.FullNameTextBox.SetDataPath(AKUZ.Entities.MEDICAL_SERVICE.siaNameFull);
            this.Connect(this.FullNameTextBox);

            PayTypeDbcBitCheckedListBox.SetDataPath(AKUZ.Entities.MEDICAL_SERVICE.sichPayType);
            this.Connect(PayTypeDbcBitCheckedListBox);
            this.profileComboBox.SetDataPath(AKUZ.Entities.MEDICAL_SERVICE.sichProfile);
            this.Connect(profileComboBox);
          
            this.IcmsLinkBox.SetDataPath(AKUZ.Entities.MEDICAL_SERVICE.sipIcmService);
            this.Connect(this.IcmsLinkBox);

            this.NormAKUZNumBox.SetDataPath(AKUZ.Entities.MEDICAL_SERVICE.siaNorm);
            this.Connect(this.NormAKUZNumBox);
            this.CodeTextBox.SetDataPath(AKUZ.Entities.MEDICAL_SERVICE.siaCode);
            this.Connect(this.CodeTextBox);
            this.ShortNameTextBox.SetDataPath(AKUZ.Entities.MEDICAL_SERVICE.siaShortName);
            this.Connect(this.ShortNameTextBox);
            this.EconomicTextBox.SetDataPath(AKUZ.Entities.MEDICAL_SERVICE.siaEconomicCode);
            this.Connect(this.EconomicTextBox);
            this.InternalTextBox.SetDataPath(AKUZ.Entities.MEDICAL_SERVICE.siaInternalCode);
            this.Connect(this.InternalTextBox);
            // The words list binds to the service's word collection, and its only displayed
            // attribute is each word's search word.
            this.WordsRaldaViaListView.SetDataPath(AKUZ.Entities.MEDICAL_SERVICE.sicMedicalServiceWords);
            this.WordsRaldaViaListView.Attributes = new PathsList(AKUZ.Entities.MEDICAL_SERVICE_WORD.siaSearchWord);
            this.Connect(this.WordsRaldaViaListView);

            // Each exchange-point link is shown by two paths: the linked clinical-document
            // exchange point's name, and the name of that point's LpuMain record.
            this.ExchangePointsListView.SetDataPath(AKUZ.Entities.MEDICAL_SERVICE.sicMedicalServicePointExchangeLinks);
            this.ExchangePointsListView.Attributes = new PathsList( 
                new Path(new ILexem[] { AKUZ.Entities.MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument, AKUZ.Entities.POINT_EXCHANGE_CLINICALDOCUMENT.siaName }),
                new Path(new ILexem[] { AKUZ.Entities.MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument, AKUZ.Entities.POINT_EXCHANGE_CLINICALDOCUMENT.sipLpuMain, AKUZ.Entities.LPU_MAIN.siaName })
                );
            // The delete and add link labels are attached to the list before Connect, so they act
            // on this list view.
            this.ExchangePointsListView.SetDelButton(this.DeleteExchangePointLabel);
            this.ExchangePointsListView.SetAddButton(this.AddExchangePointLabel);
            this.Connect(this.ExchangePointsListView);

            // Each clarifying-question link is displayed through its dictionary entry as three
            // columns, in this order: code, name and the AllowNulls flag.
            this.ClaarifyQuestionsListView.SetDataPath(AKUZ.Entities.MEDICAL_SERVICE.sicServiceLinkClarifyQuestions);
            PathsList clarifypath = new PathsList();
            clarifypath.Add(new Path(new ILexem[]{AKUZ.Entities.SERVICE_LINK_CLARIFY_QUESTION.sipServiceClarifyingQuestion, AKUZ.Entities.CLARIFYING_QUESTION_DICTIONARY.siaCode}));
            clarifypath.Add(new Path(new ILexem[] { AKUZ.Entities.SERVICE_LINK_CLARIFY_QUESTION.sipServiceClarifyingQuestion, AKUZ.Entities.CLARIFYING_QUESTION_DICTIONARY.siaName }));
            clarifypath.Add(new Path(new ILexem[] { AKUZ.Entities.SERVICE_LINK_CLARIFY_QUESTION.sipServiceClarifyingQuestion, AKUZ.Entities.CLARIFYING_QUESTION_DICTIONARY.siaAllowNulls }));
            this.ClaarifyQuestionsListView.Attributes = clarifypath;
            this.Connect(this.ClaarifyQuestionsListView);

            // The parameters grid path starts with a StepAs step naming AKUZ.RESEARCH before the
            // RESEARCH parameters collection. This binding is made for every service type, outside
            // the RESEARCH type check further down.
            this.ParamsDataGrid.SetDataPath(new Path(new ILexem[]{new StepAs("AKUZ.RESEARCH"), AKUZ.Entities.RESEARCH.sicParameters}));
            // The first column shows and edits the row's order number in a numeric box under the
            // header "№".
            this.ParamsDataGrid.Columns.Add(new DbcDataGridViewColumn(AKUZ.Entities.RESEARCH_PARAMS.siaOrderNum, AKUZ.Entities.RESEARCH_PARAMS.siaOrderNum, typeof(AKUZNumBox))
            {
                HeaderText = "№",
                Width = 30
            });
            // The parameter column shows the linked parameter's display name and edits the link
            // itself through a link box. Its width is what remains after the row headers and 460
            // pixels (200+80+80+100). For example, a 900-pixel client area with 40-pixel row
            // headers gives 900-40-460 = 400. The width comes from the grid's size at this moment,
            // and nothing in this method recalculates it later.
            this.ParamsDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(new ILexem[] { AKUZ.Entities.RESEARCH_PARAMS.sipResearchParam, BaseObject.SSDisplayName }), AKUZ.Entities.RESEARCH_PARAMS.sipResearchParam, typeof(VCLibLinkBox))
            {
                HeaderText = "Наименование",
                Width = ParamsDataGrid.ClientRectangle.Width - ParamsDataGrid.RowHeadersWidth - 200 - 80 - 80 - 100
            });
            // The unit column displays the unit's display name through the parameter, but it edits
            // the unit link on the parameter, not on the row.
            this.ParamsDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(new ILexem[] { AKUZ.Entities.RESEARCH_PARAMS.sipResearchParam, AKUZ.Entities.RESEARCH_PARAM.sipUnitMeasure, BaseObject.SSDisplayName }), new Path(new ILexem[] { AKUZ.Entities.RESEARCH_PARAMS.sipResearchParam, AKUZ.Entities.RESEARCH_PARAM.sipUnitMeasure }), typeof(VCLibLinkBox))
            {
                HeaderText = "Ед. измерения",
                Width = 100
            });
            // The maximum and minimum columns are built from a single path with a numeric box,
            // unlike the link columns above, which pass a separate display path and edit path.
            this.ParamsDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(new ILexem[] { AKUZ.Entities.RESEARCH_PARAMS.sipResearchParam, AKUZ.Entities.RESEARCH_PARAM.siaMaxValue }), typeof(AKUZNumBox))
            {
                HeaderText = "Макс.зн-е",
                Width = 80
            });
            this.ParamsDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(new ILexem[] { AKUZ.Entities.RESEARCH_PARAMS.sipResearchParam, AKUZ.Entities.RESEARCH_PARAM.siaMinValue }), typeof(AKUZNumBox))
            {
                HeaderText = "Мин.зн-е",
                Width = 80
            });
            // The possible-values column takes the row-header width plus 360 pixels
            // (100+80+80+100) from the client width. With the same 900 and 40 as above, that gives
            // 500.
            this.ParamsDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(new ILexem[] { AKUZ.Entities.RESEARCH_PARAMS.sipResearchParam, AKUZ.Entities.RESEARCH_PARAM.siaParamValues }), typeof(DbcTextBox))
            {
                HeaderText = "Возможные значения",
                Width = ParamsDataGrid.ClientRectangle.Width - ParamsDataGrid.RowHeadersWidth - 100 - 80 - 80 - 100
            });
            this.Connect(this.ParamsDataGrid);

            // Each cost row shows its date, its UET value and the name of its age group.
            this.CostListView.SetDataPath(AKUZ.Entities.MEDICAL_SERVICE.sicServiceCosts);
            this.CostListView.Attributes = new PathsList(
                AKUZ.Entities.SERVICE_COST.siaDate,
                AKUZ.Entities.SERVICE_COST.siaUet,
                new Path(new ILexem[] { AKUZ.Entities.SERVICE_COST.sipAgeGroup, AKUZ.Entities.AGE_GROUP.siaName })
                );
            // The cost list is sorted by date through an OrderBy whose flag is true. The resources
            // list below uses false for the same flag.
            this.CostListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(AKUZ.Entities.SERVICE_COST.siaDate, true));
            this.Connect(this.CostListView);
            
            // The specialities grid has a single column, which shows the speciality's display name
            // and edits the speciality link, at a fixed width of 410.
            SpecsDataGrid.SetDataPath(AKUZ.Entities.MEDICAL_SERVICE.sicMidicalServiceSpecialitys);
            this.SpecsDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(new ILexem[] { AKUZ.Entities.MIDICAL_SERVICE_SPECIALITY.sipSpeciality, BaseObject.SSDisplayName }),AKUZ.Entities.MIDICAL_SERVICE_SPECIALITY.sipSpeciality, typeof(VCLibLinkBox))
            {
                HeaderText = "Наименование",
                Width = 410
            });
            Connect(SpecsDataGrid);

            // Linked services are shown by the code and name of the service reached through
            // sipPMU, followed by the link's own siaOb attribute.
            this.MedicalServiceLinksListView.SetDataPath(AKUZ.Entities.MEDICAL_SERVICE.sicMedicalServiceLinks);
            this.MedicalServiceLinksListView.Attributes = new PathsList(
                new Path(new ILexem[] { AKUZ.Entities.MEDICAL_SERVICE_LINK.sipPMU, AKUZ.Entities.MEDICAL_SERVICE.siaCode }),
                new Path(new ILexem[] { AKUZ.Entities.MEDICAL_SERVICE_LINK.sipPMU, AKUZ.Entities.MEDICAL_SERVICE.siaName }),
                new Path(new ILexem[] { AKUZ.Entities.MEDICAL_SERVICE_LINK.siaOb })
                );
            this.Connect(this.MedicalServiceLinksListView); 
            
            // Each resource link shows the resource's display name and the display name of that
            // resource's division.
            this.ResourcesAkuzListView.SetDataPath(AKUZ.Entities.MEDICAL_SERVICE.sicResourceServices);
            this.ResourcesAkuzListView.Attributes = new PathsList(
                new Path(new ILexem[] { AKUZ.Entities.RESOURCE_SERVICE.sipResource, BaseObject.SSDisplayName }),
                new Path(new ILexem[] { AKUZ.Entities.RESOURCE_SERVICE.sipResource, AKUZ.Entities.RESOURCE.sipDivision, BaseObject.SSDisplayName })
                );
            this.ResourcesAkuzListView.SetAddButton(this.AddResourceLinkLabel);
            this.ResourcesAkuzListView.SetDelButton(this.DelResourceLinkLabel);
            // The resource list is sorted by the resource's display name, with the OrderBy flag
            // set to false.
            this.ResourcesAkuzListView.ListViewItemSorter = new PriteTra.UI.VCLibListViewComparer(new PriteTra.Common.OrderBy(new Path(new ILexem[] { AKUZ.Entities.RESOURCE_SERVICE.sipResource, BaseObject.SSDisplayName }), false));
            this.Connect(this.ResourcesAkuzListView);
            // These three settings come after Connect. Confirmation on delete is turned on, there
            // is no small-image list, and the list's FormContext is set to "service".
            this.ResourcesAkuzListView.DeleteWithoutConfirming = false;
            this.ResourcesAkuzListView.SmallImageList = null;
            this.ResourcesAkuzListView.FormContext = "service";
            
            // The medicament list shows each linked medicament only by its display name.
            MedicamentListView.SetDataPath(AKUZ.Entities.MEDICAL_SERVICE.sicMedicalServiceLinkMedicaments);
            this.MedicamentListView.Attributes = new PathsList(
                new Path(new ILexem[]{BaseObject.SSDisplayName})
                );
            // The Or filter makes the view keep a medicament link when its LpuMain matches either
            // the "AKUZ.LPU_MAIN" operand or the LpuMain of the local configuration. One match is
            // enough.
            Criteria lfilter = new Criteria(ConditionType.Or);
            lfilter.Add(new Criterion(AKUZ.Entities.MEDICAL_SERVICE_LINK_MEDICAMENT.sipLpuMain, new BaseObjectOperand("AKUZ.LPU_MAIN")));
            lfilter.Add(new Criterion(AKUZ.Entities.MEDICAL_SERVICE_LINK_MEDICAMENT.sipLpuMain, new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain)));
            MedicamentListView.ViewFilter = lfilter;
            Connect(MedicamentListView);

            // The analysis link box edits the analysis template on the service's analysis link.
            // Its hidden filter keeps only templates whose parent ID is null.
            AnalysisLinkRaldaViaLinkBox.SetDataPath(new Path(new ILexem[] { AKUZ.Entities.MEDICAL_SERVICE.silAnalysisMedicalServiceLink, AKUZ.Entities.ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate }));
            AnalysisLinkRaldaViaLinkBox.HiddenFilter = new Criterion(AKUZ.Entities.ANALYSIS_TEMPLATE.sipParentID, new ConstOperand(null));
            Connect(AnalysisLinkRaldaViaLinkBox);

            // The info link box uses the same null parent-ID filter, but on the template of the
            // analysis-info link.
            AnalysisInfoRaldaViaLinkBox.SetDataPath(new Path(new ILexem[] { AKUZ.Entities.MEDICAL_SERVICE.silAnalysisInfoServiceLink, AKUZ.Entities.ANALYSIS_INFO_SERVICE_LINK.sipAnalysisTemplate }));
            AnalysisInfoRaldaViaLinkBox.HiddenFilter = new Criterion(AKUZ.Entities.ANALYSIS_TEMPLATE.sipParentID, new ConstOperand(null));
            Connect(AnalysisInfoRaldaViaLinkBox);

            // Only a RESEARCH instance gets its samples list and its four research-specific link
            // boxes bound through the StepAs path. For any other type, the samples tab is removed
            // from the tab control instead.
            if (MedicalService is AKUZ.Entities.RESEARCH)
            {
                // Samples show just the name of their sample diagnostics. Only a delete label is
                // attached here, with no add label.
                SamplesListView.SetDataPath(new Path(new ILexem[]{new StepAs("AKUZ.RESEARCH"),AKUZ.Entities.RESEARCH.sicResearchSampless}));
                SamplesListView.Attributes = new PathsList(
                    new Path(new ILexem[] { AKUZ.Entities.RESEARCH_SAMPLES.sipSampleDiagnostics, AKUZ.Entities.SAMPLE_DIAGNOSTICS.siaName })
                    );
                SamplesListView.SetDelButton(this.DelSamplesLinkLabel);
                Connect(SamplesListView);

                InstrumentalResearchTypeLinkBox.SetDataPath(new Path(new ILexem[]{new StepAs("AKUZ.RESEARCH"),AKUZ.Entities.RESEARCH.sipEhrRusGkp10elulk}));
                Connect(InstrumentalResearchTypeLinkBox);
                InstrumentalResearchLinkBox.SetDataPath(new Path(new ILexem[] { new StepAs("AKUZ.RESEARCH"), AKUZ.Entities.RESEARCH.sipEhrRusQbreemvdru }));
                Connect(InstrumentalResearchLinkBox);

                InstrumentalTypesEhrLinkBox.SetDataPath(new Path(new ILexem[]{new StepAs("AKUZ.RESEARCH"),AKUZ.Entities.RESEARCH.sipEhrRus80822SCS9L}));
                Connect(InstrumentalTypesEhrLinkBox);
                LabResearchTypeRaldaViaLinkBox.SetDataPath(new Path(new ILexem[]{new StepAs("AKUZ.RESEARCH"),AKUZ.Entities.RESEARCH.sipEhrRusRe5497lfe4}));
                Connect(LabResearchTypeRaldaViaLinkBox);
            }
            else
                this.MainTabControl.TabPages.Remove(SamplesTabPage);

            // The begin and end dates, the service group and the VMP MKB links are bound for every
            // service type.
            DateBeginRaldaViaDateBox.SetDataPath(AKUZ.Entities.MEDICAL_SERVICE.siaDateBegin);
            Connect(DateBeginRaldaViaDateBox);
            DateEndRaldaViaDateBox.SetDataPath(AKUZ.Entities.MEDICAL_SERVICE.siaDateEnd);
            Connect(DateEndRaldaViaDateBox);
            MedServiceGroupLinkBox.SetDataPath(AKUZ.Entities.MEDICAL_SERVICE.sipMedicalServiceGroup);
            Connect(MedServiceGroupLinkBox);
            VmpMkbsDbcDataGrid.SetDataPath(AKUZ.Entities.MEDICAL_SERVICE.sicMedicalServiceMkbLinks);
            // The MKB grid has one column, which edits the link's MKB code through an
            // MKBCodeLinkBox at a width of 80.
            VmpMkbsDbcDataGrid.Columns.Add(new DbcDataGridViewColumn(AKUZ.Entities.MEDICAL_SERVICE_MKB_LINK.siaMkbCode, typeof(MKBCodeLinkBox))
            {
                HeaderText = "Код МКБ",
                Width = 80,
            });
            Connect(this.VmpMkbsDbcDataGrid);

            // Two separate print templates are bound: one to the direction template attribute and
            // one to the result template attribute.
            DirectionPrintFileRaldaViaLinkBox.SetDataPath(AKUZ.Entities.MEDICAL_SERVICE.sipDirectionPrintTemplate);
            Connect(DirectionPrintFileRaldaViaLinkBox);
            AnalysisPrintFileRaldaViaLinkBox.SetDataPath(AKUZ.Entities.MEDICAL_SERVICE.sipResultPrintTemplate);
            Connect(AnalysisPrintFileRaldaViaLinkBox);

            // The indicators tab exists only when OperationBlockClientModule reports itself
            // loaded. In that case its tab page, list view and columns are created here in code
            // rather than placed on the form beforehand.
            if (OperationBlockClientModule.IsLoaded())
            {
                // The new tab page is added at the end of the existing tab pages.
                System.Windows.Forms.TabPage tabPage3 = new System.Windows.Forms.TabPage("Индикаторы оценки");
                                this.MainTabControl.TabPages.Add(tabPage3);
                PriteTra.UI.VCLibListView IndicatorView = new PriteTra.UI.VCLibListView();

                // The list view is set to a details view with full-row, single selection and grid
                // lines. It is docked to fill the new tab page.
                IndicatorView.View = System.Windows.Forms.View.Details;
                IndicatorView.FocusColor = System.Drawing.SystemColors.Window;
                IndicatorView.FullRowSelect = true;
                IndicatorView.GridLines = true;
                IndicatorView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
                IndicatorView.HideSelection = false;
                IndicatorView.Location = new System.Drawing.Point(3, 3);
                IndicatorView.MultiSelect = false;
                IndicatorView.Name = "IndicatorView";
                IndicatorView.SelectedObject = null;
                IndicatorView.ShowItemToolTips = true;
                IndicatorView.StyleType = null;
                IndicatorView.UseCompatibleStateImageBehavior = false;
                IndicatorView.ViewFilter = null;
                IndicatorView.Dock = System.Windows.Forms.DockStyle.Fill;
                // The same ColumnHeader variable is reused for both headers. Each header is added
                // before the variable is given a new object, so the two columns stay separate.
                System.Windows.Forms.ColumnHeader columnHeader9 = new System.Windows.Forms.ColumnHeader();
                columnHeader9.Text = "Наименование";
                columnHeader9.Width = 250;
                IndicatorView.Columns.Add(columnHeader9);
                columnHeader9 = new System.Windows.Forms.ColumnHeader();
                columnHeader9.Text = "Вес,в баллах";
                columnHeader9.Width = 80;
                IndicatorView.Columns.Add(columnHeader9);

                tabPage3.Controls.Add(IndicatorView);

                // The two attribute paths below match the two headers in order: the linked
                // indicator's name, and the link's indicator weight.
                IndicatorView.SetDataPath(AKUZ.Entities.MEDICAL_SERVICE.sicMedicalServiceLinkIndicators);
                IndicatorView.ListContext = "LpuServices";
                IndicatorView.Attributes = new PathsList(
                    new PriteTra.Expression.Path(new ILexem[] { AKUZ.Entities.MEDICAL_SERVICE_LINK_INDICATOR.sipResearchIndicator, AKUZ.Entities.RESEARCH_INDICATOR.siaIndicatorName }),
                    AKUZ.Entities.MEDICAL_SERVICE_LINK_INDICATOR.siaIndicatorWeigth);

                // The IndicatorView_OnAdd handler is attached after Connect, so it handles add
                // requests on this list.
                Connect(IndicatorView);
                IndicatorView.OnAdd += new DbcListViewCancelEventHandler(IndicatorView_OnAdd);
            }

            // The research-kind combo box gets a DropDown handler,
            // ResearchKindDbcComboBoxTbl1_DropDown, in addition to its binding.
            this.ResearchKindDbcComboBoxTbl1.SetDataPath(AKUZ.Entities.MEDICAL_SERVICE.sichResearchKind);
            this.Connect(this.ResearchKindDbcComboBoxTbl1);
            this.ResearchKindDbcComboBoxTbl1.DropDown += new EventHandler(ResearchKindDbcComboBoxTbl1_DropDown);

            // The vaccination-type combo box is bound through a StepAs step naming
            // AKUZ.VACCINE_SERVICE, and this happens for every service type.
            VaccineTypeComboBox.SetDataPath(new Path(new ILexem[]{new StepAs("AKUZ.VACCINE_SERVICE"),AKUZ.Entities.VACCINE_SERVICE.sichVaccinationType}));
            Connect(VaccineTypeComboBox);


            LibLinkBox5gp.SetDataPath(AKUZ.Entities.MEDICAL_SERVICE.sipEhrRus5p7qt9v2nb);
            this.Connect(this.LibLinkBox5gp);


            VaccinalTypeFer3vcLibLinkBox.SetDataPath(AKUZ.Entities.MEDICAL_SERVICE.sipVaccinalTypeFer3);
            this.Connect(this.VaccinalTypeFer3vcLibLinkBox);

            // The common-service flag box is bound like the other single-attribute editors.
            this.IsCommonServiceBox.SetDataPath(AKUZ.Entities.MEDICAL_SERVICE.siaIsCommonService);
            this.Connect(this.IsCommonServiceBox);

            // For a VACCINE_SERVICE, the exchange-points tab and tabPage4 are removed and the
            // links tab is renamed "Вакцинопрофилактика". Page 1 of vcPageControl1 is then
            // activated. Every other type gets page 0.
            if (MedicalService is AKUZ.Entities.VACCINE_SERVICE)
            {
                this.MainTabControl.TabPages.Remove(ExchangePointsTab);
                this.MedicalServiceLinksTabPage.Text = "Вакцинопрофилактика";
                this.MainTabControl.TabPages.Remove(tabPage4);
                this.vcPageControl1.ActivatePage(1);
            }
            else
                this.vcPageControl1.ActivatePage(0);

            // The vaccine library list also goes through the VACCINE_SERVICE step and shows each
            // entry only by its display name.
            VaccineLibraryView.SetDataPath(new Path(new ILexem[] { new StepAs("AKUZ.VACCINE_SERVICE"), AKUZ.Entities.VACCINE_SERVICE.sicVaccinationLinkVacLibrarys }));
            VaccineLibraryView.Attributes = new PathsList(
            new Path(new ILexem[] { BaseObject.SSDisplayName }));
            Connect(VaccineLibraryView);

            //Данные для отправки заказов в ЕГИСЗ
            EhrRusHa47cghh2pRaldaViaLinkBox.SetDataPath(AKUZ.Entities.MEDICAL_SERVICE.sipEhrRusHa47cghh2p);
            Connect(EhrRusHa47cghh2pRaldaViaLinkBox);

            // These link boxes, together with the one above, are the three attributes grouped
            // under the existing comment about data for sending orders.
            EhrRusBpd4r559mfRaldaViaLinkBox.SetDataPath(AKUZ.Entities.MEDICAL_SERVICE.sipEhrRusBpd4r559mf);
            Connect(EhrRusBpd4r559mfRaldaViaLinkBox);

            EhrRusBo2nf8pt7nRaldaViaLinkBox.SetDataPath(AKUZ.Entities.MEDICAL_SERVICE.sipEhrRusBo2nf8pt7n);
            Connect(EhrRusBo2nf8pt7nRaldaViaLinkBox);

            // Each program-device link is shown by the display name of its device and the display
            // name of its resource.
            MedicalServicesPrgLinkListView.SetDataPath(AKUZ.Entities.MEDICAL_SERVICE.sicMedicalServicePrgDeviceLinks);
            MedicalServicesPrgLinkListView.Attributes = new PathsList(
                new Path(new ILexem[]
                            {
                                AKUZ.Entities.MEDICAL_SERVICE_PRG_DEVICE_LINK.sipPrgDevice,
                                BaseObject.SSDisplayName
                            }),
                new Path(new ILexem[]
                            {
                                AKUZ.Entities.MEDICAL_SERVICE_PRG_DEVICE_LINK.sipResource,
                                BaseObject.SSDisplayName
                            }));
            Connect(MedicalServicesPrgLinkListView);



        }
    }
}
