/*
 * A data-entry panel for one consultation result record. CustomInitControls binds each control to
 * an attribute path of the record that DataObjectAtPath exposes; some paths pass through a linked
 * reference entry to show its name or code. RefreshData applies a rule for the discharge epicrisis
 * context: a hint label is shown, and executors can be added only while the executor collection is
 * empty. The add and delete handlers of the executor list call RefreshData, so the rule is checked
 * again after every change. Adding a pathology opens a filtered multi-select list and turns each
 * chosen entry into a new child row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Controls;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;

namespace AKUZ.Client
{
    /// <summary>
    /// The panel has a fixed size of 886 by 443, because the minimum, maximum and current sizes are
    /// all set to the same value in InitializeComponent.
    /// </summary>
    public class CdaConsResultRenmezoForm : AKUZDataForm
    {
        /// <summary>
        /// This holds the container created in InitializeComponent, and Dispose releases it.
        /// </summary>
        private IContainer components;

        private VCLibLinkBox EhrRusLs9r0q4vr4VCLibLinkBox;
        /// <summary>
        /// This date box and CompleteConsultationTimeVcLibDateBox are bound to the same attribute.
        /// This box edits the date part, and the other shows it as HH:mm with its button hidden.
        /// </summary>
        private VCLibDateBox CompleteConsultationDateVCLibDateBox;
        private VCLibLinkBox EhrRusUunfhrvblkVCLibLinkBox;
        private DbcTextBox ResultsOrConclusionDbcTextBox;
        private VCLibLinkBox EhrRusC42010VCLibLinkBox;
        private DbcTextBox ProtocolDbcTextBox;
        private DbcTextBox ConclusionDbcTextBox;
        private DbcTextBox RecomendationsDbcTextBox;
        private VCLibLinkBox EhrRusMkb308VCLibLinkBox;
        private VCLibLinkBox EhrRusUfv619e3suVCLibLinkBox;

        private Label EhrRusLs9r0q4vr4Label;
        private Label CompleteConsultationTimeLabel;
        private Label EhrRusUunfhrvblkLabel;
        private Label ResultsOrConclusionLabel;
        private Label EhrRusC42010Label;
        private Label ProtocolLabel;
        private Label ConclusionLabel;
        private Label RecomendationsLabel;
        private Label EhrRusMkb308Label;
        private Label EhrRusUfv619e3suLabel;
        private Label CdaExecutorAkeneosLabel;
        private Label CdaInstrumentalResearchServicesLabel;
        private Label CdaPreviousPregnancyPathologyAkeneosLabel;
        private VCLibDateBox CompleteConsultationTimeVcLibDateBox;
        private VCLibListView CdaInstrumentalResearchServicesVcLibListView;
        private VCLibListView CdaPreviousPregnancyPathologyAkeneosVcLibListView;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        /// <summary>
        /// This is a read-only box that shows the disease name through the linked EhrRusMkb308
        /// entry. EhrRusMkb308VCLibLinkBox_OnEdited refreshes it when that link changes.
        /// </summary>
        private DbcTextBox MKBNameDbcTextBox;
        /// <summary>
        /// This label starts hidden, and RefreshData makes it visible only on its first run in the
        /// epicrisis context.
        /// </summary>
        private Label OnlyOneExecutorLabel;
        private DbcListView2 CdaExecutorAkeneosDbcListView2;

        //Значение из бузы данных
        private AKUZ.Entities.CDA_CONS_RESULT_RENMEZO CdaConsResultRenmezo
        {
            // The bound object is cast directly, so if the form is bound to an object of another
            // type, an InvalidCastException is thrown here.
            get { return (AKUZ.Entities.CDA_CONS_RESULT_RENMEZO)DataObjectAtPath; }
        }

        /// <summary>
        /// This flag limits the one-time label setup in RefreshData to the first call. It is
        /// cleared before the context is checked, so the setup never runs again.
        /// </summary>
        private bool firstRefresh = true;

        public CdaConsResultRenmezoForm()
        {
            // The constructor only builds and places the controls; data paths are attached
            // separately in CustomInitControls.
            InitializeComponent();
        }

        //Инициализация контролов
        protected override void CustomInitControls()
        {
            // Тип консультации
            EhrRusLs9r0q4vr4VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_CONS_RESULT_RENMEZO.sipEhrRusLs9r0q4vr4);
            // Each control gets its data path first and is then passed to Connect; every binding
            // below follows the same pair of calls.
            Connect(EhrRusLs9r0q4vr4VCLibLinkBox);
            // Дата окончания консультации
            CompleteConsultationDateVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_CONS_RESULT_RENMEZO.siaCompleteConsultationTime);
            Connect(CompleteConsultationDateVCLibDateBox);
            //время окончания консультации
            CompleteConsultationTimeVcLibDateBox.SetDataPath(AKUZ.Entities.CDA_CONS_RESULT_RENMEZO.siaCompleteConsultationTime);
            // The time box uses the same attribute as the date box above, so an edit in either one
            // changes the same stored value.
            Connect(CompleteConsultationTimeVcLibDateBox);
            // Приоритет консультации
            EhrRusUunfhrvblkVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_CONS_RESULT_RENMEZO.sipEhrRusUunfhrvblk);
            Connect(EhrRusUunfhrvblkVCLibLinkBox);
            // Текст результатов или заключения лаболаторных и инструментальных исследований
            ResultsOrConclusionDbcTextBox.SetDataPath(AKUZ.Entities.CDA_CONS_RESULT_RENMEZO.siaResultsOrConclusion);
            Connect(ResultsOrConclusionDbcTextBox);
            // Состояние пациента
            EhrRusC42010VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_CONS_RESULT_RENMEZO.sipEhrRusC42010);
            Connect(EhrRusC42010VCLibLinkBox);
            // Текст протокола консилиума
            ProtocolDbcTextBox.SetDataPath(AKUZ.Entities.CDA_CONS_RESULT_RENMEZO.siaProtocol);
            Connect(ProtocolDbcTextBox);
            // Текст заключения консилиума
            ConclusionDbcTextBox.SetDataPath(AKUZ.Entities.CDA_CONS_RESULT_RENMEZO.siaConclusion);
            Connect(ConclusionDbcTextBox);
            // Рекомендации
            RecomendationsDbcTextBox.SetDataPath(AKUZ.Entities.CDA_CONS_RESULT_RENMEZO.siaRecomendations);
            Connect(RecomendationsDbcTextBox);
            // Выявленное заболевание
            EhrRusMkb308VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_CONS_RESULT_RENMEZO.sipEhrRusMkb308);
            Connect(EhrRusMkb308VCLibLinkBox);
            //Название болезни по мкб
            MKBNameDbcTextBox.SetDataPath(new Path(new PriteTra.Expression.ILexem[]
                                                       {
                                                           AKUZ.Entities.CDA_CONS_RESULT_RENMEZO.sipEhrRusMkb308,
                                                           EHR.Entities.EHR_RUS_MKB308.siaNameEHR
                                                       }));
            // The path has two steps: from the record to its linked disease entry, then to that
            // entry's name. The box is empty while no disease is linked.
            Connect(MKBNameDbcTextBox);

            // Результат консультации
            EhrRusUfv619e3suVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_CONS_RESULT_RENMEZO.sipEhrRusUfv619e3su);
            Connect(EhrRusUfv619e3suVCLibLinkBox);
            // Исполнители
            CdaExecutorAkeneosDbcListView2.SetDataPath(
                new PriteTra.Expression.Path(AKUZ.Entities.CDA_CONS_RESULT_RENMEZO.sicCdaExecutorAkeneos));
            Connect(CdaExecutorAkeneosDbcListView2);
            // Медицинские услуги или исследования
            CdaInstrumentalResearchServicesVcLibListView.SetDataPath(
                new PriteTra.Expression.Path(
                    AKUZ.Entities.CDA_CONS_RESULT_RENMEZO.sicCdaInstrumentalResearchServices));
            // The three attribute paths fill the columns in order: name through the linked service
            // entry, research date and research time. They match columnHeader3, columnHeader4 and
            // columnHeader7, so any reordering has to be done in both places.
            CdaInstrumentalResearchServicesVcLibListView.Attributes = new PriteTra.Expression.PathsList(
                new PriteTra.Expression.Path(
                    new PriteTra.Expression.ILexem[]
                        {
                            AKUZ.Entities.CDA_INSTRUMENTAL_RESEARCH_SERVICE.sipEhrRus5p7qt9v2nb,
                            EHR.Entities.EHR_RUS_5P7QT9V2NB.
                                siaNameEHR
                        }),
                new PriteTra.Expression.Path(AKUZ.Entities.CDA_INSTRUMENTAL_RESEARCH_SERVICE.siaResearchDate),
                new PriteTra.Expression.Path(AKUZ.Entities.CDA_INSTRUMENTAL_RESEARCH_SERVICE.siaResearchTime));

            Connect(CdaInstrumentalResearchServicesVcLibListView);
            //Выявленная патология
            CdaPreviousPregnancyPathologyAkeneosVcLibListView.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.CDA_CONS_RESULT_RENMEZO.sicCdaPreviousPregnancyPathologyAkeneos));
            // There are two columns, the code and then the name, and both are read through the
            // pathology row's linked disease entry. They line up with columnHeader5 and
            // columnHeader6.
            CdaPreviousPregnancyPathologyAkeneosVcLibListView.Attributes = new PriteTra.Expression.PathsList(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.CDA_PREVIOUS_PREGNANCY_PATHOLOGY_RENMEZO.sipEhrRusMkb308, EHR.Entities.EHR_RUS_MKB308.siaMKB_CODE }), new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.CDA_PREVIOUS_PREGNANCY_PATHOLOGY_RENMEZO.sipEhrRusMkb308, EHR.Entities.EHR_RUS_MKB308.siaNameEHR }));
            Connect(CdaPreviousPregnancyPathologyAkeneosVcLibListView);
        }

        public override void RefreshData()
        {
            if (firstRefresh)
            {
                firstRefresh = false;
                // The context is matched by exact string comparison, so any other context name
                // leaves the label hidden.
                if (Context == "CdaMatherinityHospDischargeEpicrisisRenmezoFormContext")
                {
                    OnlyOneExecutorLabel.Visible = true;
                }
            }

            // Если мы заполняем выписку, то выбор исполнителей у консультации запрещен наглухо, т.к. мы сами сюда добавим
            // вычисленного исполнителя. Добавление нескольких исполнителей привело бы к ошибке, поэтому далаем
            // здесь несколько хаков для обнаружения этой ошибки человеком
            if (Context == "CdaMatherinityHospDischargeEpicrisisRenmezoFormContext")
            {
                // The add permission is recalculated on every refresh. For example, with 0
                // executors adding is allowed; after one is added, OnAdded calls RefreshData, the
                // count is 1 and adding is blocked; deleting it brings the count back to 0 and
                // allows adding again.
                if (CdaConsResultRenmezo.CdaExecutorAkeneos.Count > 0)
                {
                    CdaExecutorAkeneosDbcListView2.CanAddObjects = false;
                }
                else
                {
                    CdaExecutorAkeneosDbcListView2.CanAddObjects = true;
                }
            }
            // The permission flag is set before the base refresh runs.
            base.RefreshData();
        }

        private void CdaPreviousPregnancyPathologyAkeneosVcLibListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // The reference book id is looked up from the entity name and the attribute name, and
            // it is used only for the list filter below.
            object refbookId = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_PREVIOUS_PREGNANCY_PATHOLOGY_RENMEZO",
                                                                          "EhrRusMkb308");

            // The list is opened with multi-select and AutoSelectNewObject, and only the code and
            // name are fetched, which are the attributes this list view displays.
            StandardListFormParameters parameters = new StandardListFormParameters();
            parameters.Entity = "EHR.EHR_RUS_MKB308";
            parameters.AutoSelectNewObject = true;
            parameters.MultiSelect = true;
            parameters.Caption = "Выберите выявленные патологии";
            PathsCollection fetchAttributes = new PathsCollection();
            fetchAttributes.Add(EHR.Entities.EHR_RUS_MKB308.siaMKB_CODE);
            fetchAttributes.Add(EHR.Entities.EHR_RUS_MKB308.siaNameEHR);
            parameters.FetchAttributes = fetchAttributes;

            // The hidden filter keeps only disease entries whose reference book equals refbookId,
            // so entries from other books are not offered.
            parameters.HiddenFilterLexem = new Criterion(new Path(EHR.Entities.EHR_RUS_MKB308.sipEhrRusRefBooks),
                                                         new ConstOperand(refbookId));
            // The result is handled by its type. A QueryResult means several entries were chosen,
            // a single entity means one was chosen, and anything else, including null, changes
            // nothing.
            object result = OpenListProcess.Run(parameters, true);
            QueryResult queryResult = result as QueryResult;
            if (queryResult != null)
            {
                // An empty selection adds no rows and leaves the form not dirty.
                if (queryResult != null && queryResult.Count > 0)
                {
                    foreach (EHR.Entities.EHR_RUS_MKB308 t in queryResult)
                    {
                        // Each selected entry gets its own new child row in the pathology
                        // collection, which is then linked to that entry.
                        AKUZ.Entities.CDA_PREVIOUS_PREGNANCY_PATHOLOGY_RENMEZO cdaMedcases =
                            (AKUZ.Entities.CDA_PREVIOUS_PREGNANCY_PATHOLOGY_RENMEZO)CdaConsResultRenmezo.CdaPreviousPregnancyPathologyAkeneos.
                                                                                                      AddNewChild();
                        cdaMedcases.EhrRusMkb308 = t;
                    }
                    // The form is marked dirty and refreshed once after the loop, not once per
                    // added row.
                    SetDirty();
                    RefreshData();
                }
            }
            else
            {
                // This branch handles a single selected entry, which gets the same row-creation,
                // dirty-marking and refresh steps as the multi-selection branch.
                EHR.Entities.EHR_RUS_MKB308 tt = result as EHR.Entities.EHR_RUS_MKB308;
                if (tt != null)
                {
                    AKUZ.Entities.CDA_PREVIOUS_PREGNANCY_PATHOLOGY_RENMEZO cdaMedcases =
                        (AKUZ.Entities.CDA_PREVIOUS_PREGNANCY_PATHOLOGY_RENMEZO)CdaConsResultRenmezo.CdaPreviousPregnancyPathologyAkeneos.
                                                                                                  AddNewChild();
                    cdaMedcases.EhrRusMkb308 = tt;
                    SetDirty();
                    RefreshData();
                }
            }
        }

        private void EhrRusMkb308VCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            // Only the name box is refreshed, because it is the only control whose path passes
            // through this link.
            MKBNameDbcTextBox.RefreshData();
        }

        private void CdaExecutorAkeneosVcLibListView_OnAdded(object sender, DbcListViewEventArgs e)
        {
            // The full refresh runs the executor rule again, so adding an executor in the
            // epicrisis context blocks further additions.
            RefreshData();
        }

        private void CdaExecutorAkeneosVcLibListView_OnDeleted(object sender, DbcListViewEventArgs e)
        {
            // The full refresh runs the executor rule again, so deleting the last executor allows
            // adding once more.
            RefreshData();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Освобождает все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">true, если нужно освободить управляемые ресурсы.</param>
        protected override void Dispose( bool disposing )
        {
            // The components container is disposed only on an explicit dispose, and only after it
            // has been created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Besides building the layout, this wires four events: OnEdited on the disease link, OnAdd
        /// on the pathology list, and OnAdded and OnDeleted on the executor list.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.EhrRusLs9r0q4vr4Label = new Label();
            this.CompleteConsultationTimeLabel = new Label();
            this.EhrRusUunfhrvblkLabel = new Label();
            this.ResultsOrConclusionLabel = new Label();
            this.EhrRusC42010Label = new Label();
            this.ProtocolLabel = new Label();
            this.ConclusionLabel = new Label();
            this.RecomendationsLabel = new Label();
            this.EhrRusMkb308Label = new Label();
            this.EhrRusUfv619e3suLabel = new Label();
            this.CdaExecutorAkeneosLabel = new Label();
            this.CdaInstrumentalResearchServicesLabel = new Label();
            this.CdaPreviousPregnancyPathologyAkeneosLabel = new Label();
            this.EhrRusLs9r0q4vr4VCLibLinkBox = new VCLibLinkBox();
            this.CompleteConsultationDateVCLibDateBox = new VCLibDateBox();
            this.EhrRusUunfhrvblkVCLibLinkBox = new VCLibLinkBox();
            this.ResultsOrConclusionDbcTextBox = new DbcTextBox();
            this.EhrRusC42010VCLibLinkBox = new VCLibLinkBox();
            this.ProtocolDbcTextBox = new DbcTextBox();
            this.ConclusionDbcTextBox = new DbcTextBox();
            this.RecomendationsDbcTextBox = new DbcTextBox();
            this.EhrRusMkb308VCLibLinkBox = new VCLibLinkBox();
            this.EhrRusUfv619e3suVCLibLinkBox = new VCLibLinkBox();
            this.CompleteConsultationTimeVcLibDateBox = new VCLibDateBox();
            this.CdaInstrumentalResearchServicesVcLibListView = new VCLibListView();
            this.columnHeader3 = ( (System.Windows.Forms.ColumnHeader)( new System.Windows.Forms.ColumnHeader() ) );
            this.columnHeader4 = ( (System.Windows.Forms.ColumnHeader)( new System.Windows.Forms.ColumnHeader() ) );
            this.columnHeader7 = ( (System.Windows.Forms.ColumnHeader)( new System.Windows.Forms.ColumnHeader() ) );
            this.CdaPreviousPregnancyPathologyAkeneosVcLibListView = new VCLibListView();
            this.columnHeader5 = ( (System.Windows.Forms.ColumnHeader)( new System.Windows.Forms.ColumnHeader() ) );
            this.columnHeader6 = ( (System.Windows.Forms.ColumnHeader)( new System.Windows.Forms.ColumnHeader() ) );
            this.MKBNameDbcTextBox = new DbcTextBox();
            this.OnlyOneExecutorLabel = new Label();
            this.CdaExecutorAkeneosDbcListView2 = new DbcListView2();
            ( (System.ComponentModel.ISupportInitialize)( this.errorProvider ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.presetProvider ) ).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusLs9r0q4vr4Label
            // 
            this.EhrRusLs9r0q4vr4Label.AutoSize = true;
            this.EhrRusLs9r0q4vr4Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusLs9r0q4vr4Label.Location = new System.Drawing.Point( 12, 10 );
            this.EhrRusLs9r0q4vr4Label.Name = "EhrRusLs9r0q4vr4Label";
            this.EhrRusLs9r0q4vr4Label.Size = new System.Drawing.Size( 102, 13 );
            this.EhrRusLs9r0q4vr4Label.TabIndex = 0;
            this.EhrRusLs9r0q4vr4Label.Text = "Тип консультации:";
            // 
            // CompleteConsultationTimeLabel
            // 
            this.CompleteConsultationTimeLabel.AutoSize = true;
            this.CompleteConsultationTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.CompleteConsultationTimeLabel.Location = new System.Drawing.Point( 12, 36 );
            this.CompleteConsultationTimeLabel.Name = "CompleteConsultationTimeLabel";
            this.CompleteConsultationTimeLabel.Size = new System.Drawing.Size( 181, 13 );
            this.CompleteConsultationTimeLabel.TabIndex = 2;
            this.CompleteConsultationTimeLabel.Text = "Время выполнения консультации:";
            // 
            // EhrRusUunfhrvblkLabel
            // 
            this.EhrRusUunfhrvblkLabel.AutoSize = true;
            this.EhrRusUunfhrvblkLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusUunfhrvblkLabel.Location = new System.Drawing.Point( 12, 62 );
            this.EhrRusUunfhrvblkLabel.Name = "EhrRusUunfhrvblkLabel";
            this.EhrRusUunfhrvblkLabel.Size = new System.Drawing.Size( 137, 13 );
            this.EhrRusUunfhrvblkLabel.TabIndex = 4;
            this.EhrRusUunfhrvblkLabel.Text = "Приоритет консультации:";
            // 
            // ResultsOrConclusionLabel
            // 
            this.ResultsOrConclusionLabel.AutoSize = true;
            this.ResultsOrConclusionLabel.BackColor = System.Drawing.Color.Transparent;
            this.ResultsOrConclusionLabel.Location = new System.Drawing.Point( 12, 91 );
            this.ResultsOrConclusionLabel.Name = "ResultsOrConclusionLabel";
            this.ResultsOrConclusionLabel.Size = new System.Drawing.Size( 191, 13 );
            this.ResultsOrConclusionLabel.TabIndex = 6;
            this.ResultsOrConclusionLabel.Text = "Текст результатов или заключения:";
            // 
            // EhrRusC42010Label
            // 
            this.EhrRusC42010Label.AutoSize = true;
            this.EhrRusC42010Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusC42010Label.Location = new System.Drawing.Point( 12, 308 );
            this.EhrRusC42010Label.Name = "EhrRusC42010Label";
            this.EhrRusC42010Label.Size = new System.Drawing.Size( 114, 13 );
            this.EhrRusC42010Label.TabIndex = 8;
            this.EhrRusC42010Label.Text = "Состояние пациента:";
            // 
            // ProtocolLabel
            // 
            this.ProtocolLabel.AutoSize = true;
            this.ProtocolLabel.BackColor = System.Drawing.Color.Transparent;
            this.ProtocolLabel.Location = new System.Drawing.Point( 12, 146 );
            this.ProtocolLabel.Name = "ProtocolLabel";
            this.ProtocolLabel.Size = new System.Drawing.Size( 59, 13 );
            this.ProtocolLabel.TabIndex = 10;
            this.ProtocolLabel.Text = "Протокол:";
            // 
            // ConclusionLabel
            // 
            this.ConclusionLabel.AutoSize = true;
            this.ConclusionLabel.BackColor = System.Drawing.Color.Transparent;
            this.ConclusionLabel.Location = new System.Drawing.Point( 12, 201 );
            this.ConclusionLabel.Name = "ConclusionLabel";
            this.ConclusionLabel.Size = new System.Drawing.Size( 72, 13 );
            this.ConclusionLabel.TabIndex = 12;
            this.ConclusionLabel.Text = "Заключение:";
            // 
            // RecomendationsLabel
            // 
            this.RecomendationsLabel.AutoSize = true;
            this.RecomendationsLabel.BackColor = System.Drawing.Color.Transparent;
            this.RecomendationsLabel.Location = new System.Drawing.Point( 12, 256 );
            this.RecomendationsLabel.Name = "RecomendationsLabel";
            this.RecomendationsLabel.Size = new System.Drawing.Size( 85, 13 );
            this.RecomendationsLabel.TabIndex = 14;
            this.RecomendationsLabel.Text = "Рекомендации:";
            // 
            // EhrRusMkb308Label
            // 
            this.EhrRusMkb308Label.AutoSize = true;
            this.EhrRusMkb308Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusMkb308Label.Location = new System.Drawing.Point( 12, 334 );
            this.EhrRusMkb308Label.Name = "EhrRusMkb308Label";
            this.EhrRusMkb308Label.Size = new System.Drawing.Size( 142, 13 );
            this.EhrRusMkb308Label.TabIndex = 16;
            this.EhrRusMkb308Label.Text = "Выявленное заболевание:";
            // 
            // EhrRusUfv619e3suLabel
            // 
            this.EhrRusUfv619e3suLabel.AutoSize = true;
            this.EhrRusUfv619e3suLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusUfv619e3suLabel.Location = new System.Drawing.Point( 12, 409 );
            this.EhrRusUfv619e3suLabel.Name = "EhrRusUfv619e3suLabel";
            this.EhrRusUfv619e3suLabel.Size = new System.Drawing.Size( 135, 13 );
            this.EhrRusUfv619e3suLabel.TabIndex = 18;
            this.EhrRusUfv619e3suLabel.Text = "Результат консультации:";
            // 
            // CdaExecutorAkeneosLabel
            // 
            this.CdaExecutorAkeneosLabel.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.CdaExecutorAkeneosLabel.AutoSize = true;
            this.CdaExecutorAkeneosLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaExecutorAkeneosLabel.Location = new System.Drawing.Point( 520, 10 );
            this.CdaExecutorAkeneosLabel.Name = "CdaExecutorAkeneosLabel";
            this.CdaExecutorAkeneosLabel.Size = new System.Drawing.Size( 77, 13 );
            this.CdaExecutorAkeneosLabel.TabIndex = 22;
            this.CdaExecutorAkeneosLabel.Text = "Исполнители:";
            // 
            // CdaInstrumentalResearchServicesLabel
            // 
            this.CdaInstrumentalResearchServicesLabel.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.CdaInstrumentalResearchServicesLabel.AutoSize = true;
            this.CdaInstrumentalResearchServicesLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaInstrumentalResearchServicesLabel.Location = new System.Drawing.Point( 520, 151 );
            this.CdaInstrumentalResearchServicesLabel.Name = "CdaInstrumentalResearchServicesLabel";
            this.CdaInstrumentalResearchServicesLabel.Size = new System.Drawing.Size( 115, 13 );
            this.CdaInstrumentalResearchServicesLabel.TabIndex = 24;
            this.CdaInstrumentalResearchServicesLabel.Text = "Медицинские услуги:";
            // 
            // CdaPreviousPregnancyPathologyAkeneosLabel
            // 
            this.CdaPreviousPregnancyPathologyAkeneosLabel.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.CdaPreviousPregnancyPathologyAkeneosLabel.AutoSize = true;
            this.CdaPreviousPregnancyPathologyAkeneosLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaPreviousPregnancyPathologyAkeneosLabel.Location = new System.Drawing.Point( 520, 292 );
            this.CdaPreviousPregnancyPathologyAkeneosLabel.Name = "CdaPreviousPregnancyPathologyAkeneosLabel";
            this.CdaPreviousPregnancyPathologyAkeneosLabel.Size = new System.Drawing.Size( 130, 13 );
            this.CdaPreviousPregnancyPathologyAkeneosLabel.TabIndex = 26;
            this.CdaPreviousPregnancyPathologyAkeneosLabel.Text = "Выявленные патологии:";
            // 
            // EhrRusLs9r0q4vr4VCLibLinkBox
            // 
            this.EhrRusLs9r0q4vr4VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusLs9r0q4vr4VCLibLinkBox.EnteredText = "";
            this.EhrRusLs9r0q4vr4VCLibLinkBox.Location = new System.Drawing.Point( 240, 10 );
            this.EhrRusLs9r0q4vr4VCLibLinkBox.Name = "EhrRusLs9r0q4vr4VCLibLinkBox";
            this.EhrRusLs9r0q4vr4VCLibLinkBox.Size = new System.Drawing.Size( 274, 20 );
            this.EhrRusLs9r0q4vr4VCLibLinkBox.TabIndex = 0;
            // 
            // CompleteConsultationDateVCLibDateBox
            // 
            this.CompleteConsultationDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CompleteConsultationDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.CompleteConsultationDateVCLibDateBox.Location = new System.Drawing.Point( 240, 36 );
            this.CompleteConsultationDateVCLibDateBox.Name = "CompleteConsultationDateVCLibDateBox";
            this.CompleteConsultationDateVCLibDateBox.Size = new System.Drawing.Size( 146, 20 );
            this.CompleteConsultationDateVCLibDateBox.TabIndex = 1;
            // 
            // EhrRusUunfhrvblkVCLibLinkBox
            // 
            this.EhrRusUunfhrvblkVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusUunfhrvblkVCLibLinkBox.EnteredText = "";
            this.EhrRusUunfhrvblkVCLibLinkBox.Location = new System.Drawing.Point( 240, 62 );
            this.EhrRusUunfhrvblkVCLibLinkBox.Name = "EhrRusUunfhrvblkVCLibLinkBox";
            this.EhrRusUunfhrvblkVCLibLinkBox.Size = new System.Drawing.Size( 274, 20 );
            this.EhrRusUunfhrvblkVCLibLinkBox.TabIndex = 3;
            // 
            // ResultsOrConclusionDbcTextBox
            // 
            this.ResultsOrConclusionDbcTextBox.Location = new System.Drawing.Point( 240, 88 );
            this.ResultsOrConclusionDbcTextBox.Multiline = true;
            this.ResultsOrConclusionDbcTextBox.Name = "ResultsOrConclusionDbcTextBox";
            this.ResultsOrConclusionDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.ResultsOrConclusionDbcTextBox.Size = new System.Drawing.Size( 274, 49 );
            this.ResultsOrConclusionDbcTextBox.TabIndex = 4;
            // 
            // EhrRusC42010VCLibLinkBox
            // 
            this.EhrRusC42010VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusC42010VCLibLinkBox.EnteredText = "";
            this.EhrRusC42010VCLibLinkBox.Location = new System.Drawing.Point( 240, 308 );
            this.EhrRusC42010VCLibLinkBox.Name = "EhrRusC42010VCLibLinkBox";
            this.EhrRusC42010VCLibLinkBox.Size = new System.Drawing.Size( 274, 20 );
            this.EhrRusC42010VCLibLinkBox.TabIndex = 8;
            // 
            // ProtocolDbcTextBox
            // 
            this.ProtocolDbcTextBox.Location = new System.Drawing.Point( 240, 143 );
            this.ProtocolDbcTextBox.Multiline = true;
            this.ProtocolDbcTextBox.Name = "ProtocolDbcTextBox";
            this.ProtocolDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.ProtocolDbcTextBox.Size = new System.Drawing.Size( 274, 49 );
            this.ProtocolDbcTextBox.TabIndex = 5;
            // 
            // ConclusionDbcTextBox
            // 
            this.ConclusionDbcTextBox.Location = new System.Drawing.Point( 240, 198 );
            this.ConclusionDbcTextBox.Multiline = true;
            this.ConclusionDbcTextBox.Name = "ConclusionDbcTextBox";
            this.ConclusionDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.ConclusionDbcTextBox.Size = new System.Drawing.Size( 274, 49 );
            this.ConclusionDbcTextBox.TabIndex = 6;
            // 
            // RecomendationsDbcTextBox
            // 
            this.RecomendationsDbcTextBox.Location = new System.Drawing.Point( 240, 253 );
            this.RecomendationsDbcTextBox.Multiline = true;
            this.RecomendationsDbcTextBox.Name = "RecomendationsDbcTextBox";
            this.RecomendationsDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.RecomendationsDbcTextBox.Size = new System.Drawing.Size( 274, 49 );
            this.RecomendationsDbcTextBox.TabIndex = 7;
            // 
            // EhrRusMkb308VCLibLinkBox
            // 
            this.EhrRusMkb308VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusMkb308VCLibLinkBox.EnteredText = "";
            this.EhrRusMkb308VCLibLinkBox.Location = new System.Drawing.Point( 240, 334 );
            this.EhrRusMkb308VCLibLinkBox.Name = "EhrRusMkb308VCLibLinkBox";
            this.EhrRusMkb308VCLibLinkBox.Size = new System.Drawing.Size( 274, 20 );
            this.EhrRusMkb308VCLibLinkBox.TabIndex = 9;
            this.EhrRusMkb308VCLibLinkBox.OnEdited += new System.EventHandler( this.EhrRusMkb308VCLibLinkBox_OnEdited );
            // 
            // EhrRusUfv619e3suVCLibLinkBox
            // 
            this.EhrRusUfv619e3suVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusUfv619e3suVCLibLinkBox.EnteredText = "";
            this.EhrRusUfv619e3suVCLibLinkBox.Location = new System.Drawing.Point( 240, 409 );
            this.EhrRusUfv619e3suVCLibLinkBox.Name = "EhrRusUfv619e3suVCLibLinkBox";
            this.EhrRusUfv619e3suVCLibLinkBox.Size = new System.Drawing.Size( 274, 20 );
            this.EhrRusUfv619e3suVCLibLinkBox.TabIndex = 11;
            // 
            // CompleteConsultationTimeVcLibDateBox
            // 
            this.CompleteConsultationTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CompleteConsultationTimeVcLibDateBox.ButtonVisible = false;
            this.CompleteConsultationTimeVcLibDateBox.DateTimeFormat = "HH:mm";
            this.CompleteConsultationTimeVcLibDateBox.EditTextInShortDateFromat = true;
            this.CompleteConsultationTimeVcLibDateBox.Location = new System.Drawing.Point( 392, 36 );
            this.CompleteConsultationTimeVcLibDateBox.Name = "CompleteConsultationTimeVcLibDateBox";
            this.CompleteConsultationTimeVcLibDateBox.Size = new System.Drawing.Size( 122, 20 );
            this.CompleteConsultationTimeVcLibDateBox.TabIndex = 2;
            // 
            // CdaInstrumentalResearchServicesVcLibListView
            // 
            this.CdaInstrumentalResearchServicesVcLibListView.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left ) 
            | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.CdaInstrumentalResearchServicesVcLibListView.Columns.AddRange( new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader7} );
            this.CdaInstrumentalResearchServicesVcLibListView.FullRowSelect = true;
            this.CdaInstrumentalResearchServicesVcLibListView.GridLines = true;
            this.CdaInstrumentalResearchServicesVcLibListView.HideSelection = false;
            this.CdaInstrumentalResearchServicesVcLibListView.Location = new System.Drawing.Point( 656, 151 );
            this.CdaInstrumentalResearchServicesVcLibListView.MultiSelect = false;
            this.CdaInstrumentalResearchServicesVcLibListView.Name = "CdaInstrumentalResearchServicesVcLibListView";
            this.CdaInstrumentalResearchServicesVcLibListView.SelectedObject = null;
            this.CdaInstrumentalResearchServicesVcLibListView.ShowItemToolTips = true;
            this.CdaInstrumentalResearchServicesVcLibListView.Size = new System.Drawing.Size( 224, 135 );
            this.CdaInstrumentalResearchServicesVcLibListView.StyleType = null;
            this.CdaInstrumentalResearchServicesVcLibListView.TabIndex = 13;
            this.CdaInstrumentalResearchServicesVcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaInstrumentalResearchServicesVcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaInstrumentalResearchServicesVcLibListView.ViewFilter = null;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Наименование";
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Дата";
            this.columnHeader4.Width = 104;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Время";
            // 
            // CdaPreviousPregnancyPathologyAkeneosVcLibListView
            // 
            this.CdaPreviousPregnancyPathologyAkeneosVcLibListView.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left ) 
            | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.CdaPreviousPregnancyPathologyAkeneosVcLibListView.CanOpenObjects = false;
            this.CdaPreviousPregnancyPathologyAkeneosVcLibListView.Columns.AddRange( new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader6} );
            this.CdaPreviousPregnancyPathologyAkeneosVcLibListView.FullRowSelect = true;
            this.CdaPreviousPregnancyPathologyAkeneosVcLibListView.GridLines = true;
            this.CdaPreviousPregnancyPathologyAkeneosVcLibListView.HideSelection = false;
            this.CdaPreviousPregnancyPathologyAkeneosVcLibListView.Location = new System.Drawing.Point( 656, 292 );
            this.CdaPreviousPregnancyPathologyAkeneosVcLibListView.MultiSelect = false;
            this.CdaPreviousPregnancyPathologyAkeneosVcLibListView.Name = "CdaPreviousPregnancyPathologyAkeneosVcLibListView";
            this.CdaPreviousPregnancyPathologyAkeneosVcLibListView.SelectedObject = null;
            this.CdaPreviousPregnancyPathologyAkeneosVcLibListView.ShowItemToolTips = true;
            this.CdaPreviousPregnancyPathologyAkeneosVcLibListView.Size = new System.Drawing.Size( 224, 137 );
            this.CdaPreviousPregnancyPathologyAkeneosVcLibListView.StyleType = null;
            this.CdaPreviousPregnancyPathologyAkeneosVcLibListView.TabIndex = 14;
            this.CdaPreviousPregnancyPathologyAkeneosVcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaPreviousPregnancyPathologyAkeneosVcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaPreviousPregnancyPathologyAkeneosVcLibListView.ViewFilter = null;
            this.CdaPreviousPregnancyPathologyAkeneosVcLibListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler( this.CdaPreviousPregnancyPathologyAkeneosVcLibListView_OnAdd );
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Код по МКБ";
            this.columnHeader5.Width = 74;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Наименование по МКБ";
            this.columnHeader6.Width = 152;
            // 
            // MKBNameDbcTextBox
            // 
            this.MKBNameDbcTextBox.ForceReadOnly = true;
            this.MKBNameDbcTextBox.Location = new System.Drawing.Point( 240, 360 );
            this.MKBNameDbcTextBox.Multiline = true;
            this.MKBNameDbcTextBox.Name = "MKBNameDbcTextBox";
            this.MKBNameDbcTextBox.Size = new System.Drawing.Size( 274, 43 );
            this.MKBNameDbcTextBox.TabIndex = 10;
            // 
            // OnlyOneExecutorLabel
            // 
            this.OnlyOneExecutorLabel.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.OnlyOneExecutorLabel.AutoSize = true;
            this.OnlyOneExecutorLabel.BackColor = System.Drawing.Color.Transparent;
            this.OnlyOneExecutorLabel.Location = new System.Drawing.Point( 520, 36 );
            this.OnlyOneExecutorLabel.Name = "OnlyOneExecutorLabel";
            this.OnlyOneExecutorLabel.Size = new System.Drawing.Size( 77, 13 );
            this.OnlyOneExecutorLabel.TabIndex = 27;
            this.OnlyOneExecutorLabel.Text = "(Только один)";
            this.OnlyOneExecutorLabel.Visible = false;
            // 
            // CdaExecutorAkeneosDbcListView2
            // 
            this.CdaExecutorAkeneosDbcListView2.ForceReadOnly = false;
            this.CdaExecutorAkeneosDbcListView2.FullRowSelect = true;
            this.CdaExecutorAkeneosDbcListView2.GridLines = true;
            this.CdaExecutorAkeneosDbcListView2.HideSelection = false;
            this.CdaExecutorAkeneosDbcListView2.Location = new System.Drawing.Point( 656, 10 );
            this.CdaExecutorAkeneosDbcListView2.Name = "CdaExecutorAkeneosDbcListView2";
            this.CdaExecutorAkeneosDbcListView2.SelectedObject = null;
            this.CdaExecutorAkeneosDbcListView2.ShowItemToolTips = true;
            this.CdaExecutorAkeneosDbcListView2.Size = new System.Drawing.Size( 224, 135 );
            this.CdaExecutorAkeneosDbcListView2.StyleType = null;
            this.CdaExecutorAkeneosDbcListView2.TabIndex = 28;
            this.CdaExecutorAkeneosDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaExecutorAkeneosDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaExecutorAkeneosDbcListView2.OnAdded += this.CdaExecutorAkeneosVcLibListView_OnAdded;
            this.CdaExecutorAkeneosDbcListView2.OnDeleted += this.CdaExecutorAkeneosVcLibListView_OnDeleted;
            // 
            // CdaConsResultRenmezoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add( this.CdaExecutorAkeneosDbcListView2 );
            this.Controls.Add( this.OnlyOneExecutorLabel );
            this.Controls.Add( this.MKBNameDbcTextBox );
            this.Controls.Add( this.CdaPreviousPregnancyPathologyAkeneosVcLibListView );
            this.Controls.Add( this.CdaInstrumentalResearchServicesVcLibListView );
            this.Controls.Add( this.CompleteConsultationTimeVcLibDateBox );
            this.Controls.Add( this.EhrRusLs9r0q4vr4Label );
            this.Controls.Add( this.EhrRusLs9r0q4vr4VCLibLinkBox );
            this.Controls.Add( this.CompleteConsultationTimeLabel );
            this.Controls.Add( this.CompleteConsultationDateVCLibDateBox );
            this.Controls.Add( this.EhrRusUunfhrvblkLabel );
            this.Controls.Add( this.EhrRusUunfhrvblkVCLibLinkBox );
            this.Controls.Add( this.ResultsOrConclusionLabel );
            this.Controls.Add( this.ResultsOrConclusionDbcTextBox );
            this.Controls.Add( this.EhrRusC42010Label );
            this.Controls.Add( this.EhrRusC42010VCLibLinkBox );
            this.Controls.Add( this.ProtocolLabel );
            this.Controls.Add( this.ProtocolDbcTextBox );
            this.Controls.Add( this.ConclusionLabel );
            this.Controls.Add( this.ConclusionDbcTextBox );
            this.Controls.Add( this.RecomendationsLabel );
            this.Controls.Add( this.RecomendationsDbcTextBox );
            this.Controls.Add( this.EhrRusMkb308Label );
            this.Controls.Add( this.EhrRusMkb308VCLibLinkBox );
            this.Controls.Add( this.EhrRusUfv619e3suLabel );
            this.Controls.Add( this.EhrRusUfv619e3suVCLibLinkBox );
            this.Controls.Add( this.CdaExecutorAkeneosLabel );
            this.Controls.Add( this.CdaInstrumentalResearchServicesLabel );
            this.Controls.Add( this.CdaPreviousPregnancyPathologyAkeneosLabel );
            this.FetchMode = default( PriteTra.UI.FetchMode );
            this.MaximumSize = new System.Drawing.Size( 886, 443 );
            this.MinimumSize = new System.Drawing.Size( 886, 443 );
            this.Name = "CdaConsResultRenmezoForm";
            this.Size = new System.Drawing.Size( 886, 443 );
            ( (System.ComponentModel.ISupportInitialize)( this.errorProvider ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.presetProvider ) ).EndInit();
            this.ResumeLayout( false );
            this.PerformLayout();
        }

        #endregion
    }
}
