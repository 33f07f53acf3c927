/*
 * Binds the form's editors to attributes of a delivery and postpartum period record and creates
 * printed documents for it. CustomInitControls gives each control a data path and then passes it
 * to Connect; a few paths come from MEDICAL_RECORD, HOSPITAL_RECORD and AMBULANCE_CARD_RECORD
 * instead. PrintButton_Click runs a server process and stores the report it returns as a new child
 * in the print-document collection, then opens it. PrintListView_ItemActivate opens or edits the
 * content of a stored document, depending on its UseOle flag, which GetRequiredAttributes asks to
 * be loaded.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Client.Holders;
using VCLib.Common;

using VCLib.Entities;
using VCLib.WinForms.Controls;
using PriteTra.Common.Fields;
using VCLib.Common.Collections;
using AKUZ.Entities;

/// История родов и послеродового периода
namespace AKUZ.Client 
{    	
    public partial class DeliveryAndPostpartumPeriodForm : AKUZDataForm
    {
        #region Свойства
        /// <summary>
        /// Casts DataObjectAtPath to the delivery record; if the form is bound to an object of
        /// another type, the cast throws InvalidCastException.
        /// </summary>
        private DELIVERY_AND_POSTPARTUM_PERIOD DeliveryAndPostpartumPeriod
		{
            get { return (AKUZ.Entities.DELIVERY_AND_POSTPARTUM_PERIOD)DataObjectAtPath; }
		}
        #endregion

        #region Конструктор
        public DeliveryAndPostpartumPeriodForm()
		{				
			// Only creates and lays out the controls; data bindings are set separately in
			// CustomInitControls.
			InitializeComponent();
		}
        #endregion

        #region Настройка формы
        protected override void CustomInitControls()
		{			
            // The list shows the record's collection of print documents; the three attribute paths
            // below feed the Date, Post and Type columns, in that order.
            this.PrintListView.SetDataPath(new Path(DELIVERY_AND_POSTPARTUM_PERIOD.sicObstetricsPrintDocumentss));
            
            PathsList attrs = new PathsList();
            attrs.Add(new Path(MEDICAL_RECORDS_PRINT.siaIssueDate));
            attrs.Add(new Path(MEDICAL_RECORDS_PRINT.sipPost));
            attrs.Add(new Path(OBSTETRICS_PRINT_DOCUMENTS.sichTemplateType));
            PrintListView.Attributes = attrs;

            this.Connect(PrintListView);

            this.ObmennayKartaDbcTextBox.SetDataPath(DELIVERY_AND_POSTPARTUM_PERIOD.siaObmennayKarta);
            this.Connect(this.ObmennayKartaDbcTextBox);

            this.YearNumBox.SetDataPath(DELIVERY_AND_POSTPARTUM_PERIOD.siaYear);
            this.Connect(this.YearNumBox);


            this.PregnantLpuVCLibLinkBox.SetDataPath(DELIVERY_AND_POSTPARTUM_PERIOD.sipPregnantLpu);
            // Lookup in this box searches by LPU code and name.
            this.PregnantLpuVCLibLinkBox.SetSearchPath(new Path(LPU_MAIN.siaLpuCode), new Path(LPU_MAIN.siaName));
            this.Connect(this.PregnantLpuVCLibLinkBox);

            FirstStageAKUZNumBox.SetDataPath(DELIVERY_AND_POSTPARTUM_PERIOD.siaFirstStage);
            this.Connect(FirstStageAKUZNumBox);

            this.PostLinkBox.SetDataPath(MEDICAL_RECORD.sipPost);
            this.Connect(PostLinkBox);

            SecondStageAKUZNumBox.SetDataPath(DELIVERY_AND_POSTPARTUM_PERIOD.siaSecondStage);
            this.Connect(SecondStageAKUZNumBox);

            ThreeStageNumBox.SetDataPath(DELIVERY_AND_POSTPARTUM_PERIOD.siaThreeStage);
            this.Connect(ThreeStageNumBox);

            CourseFeaturesDbcTextBox.SetDataPath(DELIVERY_AND_POSTPARTUM_PERIOD.siaChildbirthCourseFeatures);
            this.Connect(CourseFeaturesDbcTextBox);

            AnhydrousIntervalDbcTextBox.SetDataPath(DELIVERY_AND_POSTPARTUM_PERIOD.siaAnhydrousInterval);
            this.Connect(AnhydrousIntervalDbcTextBox);

            FinalMkbCodeLinkBox.SetDataPath(HOSPITAL_RECORD.siaMKBCode);
            // Fetching the MKB name makes it available on the selected object, which
            // FinalMkbCodeLinkBox_OnEdited copies into the diagnosis.
            FinalMkbCodeLinkBox.FetchAttributes = new PathsCollection(new Path(MKB.siaName));
            this.Connect(FinalMkbCodeLinkBox);

            FinalDiagnosisTextBox.SetDataPath(HOSPITAL_RECORD.siaDiagnosis);
            this.Connect(FinalDiagnosisTextBox);

            ComplicationsTextBox.SetDataPath(DELIVERY_AND_POSTPARTUM_PERIOD.siaComplications);
            this.Connect(ComplicationsTextBox);

            RecommendationsTextBox.SetDataPath(DELIVERY_AND_POSTPARTUM_PERIOD.siaRecommendations);
            this.Connect(RecommendationsTextBox);

            DateOfBirthDateBox.SetDataPath(AMBULANCE_CARD_RECORD.siaPostingDate);
            this.Connect(DateOfBirthDateBox); 

            AidedDeliveryTextBox.SetDataPath(DELIVERY_AND_POSTPARTUM_PERIOD.siaAidedDelivery);
            this.Connect(AidedDeliveryTextBox);

            TreatmentTextBox.SetDataPath(DELIVERY_AND_POSTPARTUM_PERIOD.siaTreatment);
            this.Connect(TreatmentTextBox);

            AmnioticFluidCharacterizationDbcTextBox.SetDataPath(DELIVERY_AND_POSTPARTUM_PERIOD.siaAmnioticFluidCharacterization);
            this.Connect(AmnioticFluidCharacterizationDbcTextBox);

            this.DivisionLibLinkBox.SetDataPath(HOSPITAL_RECORD.sipDivision);
            this.DivisionLibLinkBox.SetSearchPath(new Path(DIVISION.siaCode), new Path(DIVISION.siaName));
            this.Connect(this.DivisionLibLinkBox);

            // The designer adds a single item, so index 0 is valid; with no selection,
            // SelectedItem would be null and PrintButton_Click would only show the error message.
            this.comboBox1.SelectedIndex = 0;
        }
        #endregion
                
        #region Обработчики событий
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
            PathsCollection attributes = base.GetRequiredAttributes(context);
            // Requests UseOle for each print document so that PrintListView_ItemActivate can read
            // doc1.UseOle.
            attributes.Add(new Path(new ILexem[] { DELIVERY_AND_POSTPARTUM_PERIOD.sicObstetricsPrintDocumentss, FILE.siaUseOle }));
			return attributes;
		}

        private void FinalMkbCodeLinkBox_OnEdited(object sender, EventArgs e)
        {
            MKB mkb = (MKB)(this.FinalMkbCodeLinkBox.SelectedObject);

            // When nothing is selected the cast yields null and the diagnosis is left unchanged.
            if (mkb != null)
            {
                // RefreshData re-reads the bound value so that the diagnosis box shows the name
                // just written.
                DeliveryAndPostpartumPeriod.Diagnosis.Value = mkb.Name.Value;
                this.FinalDiagnosisTextBox.RefreshData();
            }
        }
         
        private void PrintButton_Click(object sender, EventArgs e)
        {
            // A failed validation stops the method before any process runs or any child is added.
            if (this.IsValid() == false)
            {
                return;
            }
            if (this.comboBox1.SelectedItem != null)
            {
                VCLib.Common.Process process = new VCLib.Common.Process("CREATE_DOCUMENT_SERVER", DeliveryAndPostpartumPeriod); 
                string nameTamplate = null;
                int kod = 0;
                // Index 0 maps to the template "ChildbirthInformation" and type code 0, which is
                // stored in TemplateType and shown in the list's Type column.
                if (this.comboBox1.SelectedIndex == 0)
                {
                    nameTamplate = "ChildbirthInformation";
                    kod = 0;
                }

                process.SetParameterValue("Template", nameTamplate);
                process.SetParameterValue("NEED_FETCH", true);
                process.SetParameterValue("SMART_FETCH", true);
                
                // Run returns results keyed by the process; the entry is cast to a list and the
                // first report is taken, so an empty list throws ArgumentOutOfRangeException.
                VCLib.Common.Collections.ReportResult result = ((List<VCLib.Common.Collections.ReportResult>)(ReportResults)process.Run()[process])[0];

                // The new child takes the report bytes and file name, the issue date from
                // dateTimePicker1 and the type code; SetDirty then flags the form as modified.
                OBSTETRICS_PRINT_DOCUMENTS OBSTETRICS = (OBSTETRICS_PRINT_DOCUMENTS)this.DeliveryAndPostpartumPeriod.ObstetricsPrintDocumentss.AddNewChild(); 
                OBSTETRICS.SetContent(result.Content);
                OBSTETRICS.Name.Value = result.FileName;
                OBSTETRICS.IssueDate.Value = this.dateTimePicker1.Value;
                OBSTETRICS.TemplateType.Value = kod;
                SetDirty();

                // Reloads the list so the new row appears.
                this.PrintListView.RefreshData();

                // The third argument is true here, matching doc1.IsNew as passed for a child that
                // was just added in PrintListView_ItemActivate.
                UIHelper.GetComponent<FilesWatcherHolder>(this, FilesWatcherHolder.Key).OpenFile(OBSTETRICS, this, true, false, false);
            }
            else
            {                                                                           
                MessageBox.Show("Не указан тип шаблона!", "Печать истории родов!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void PrintListView_ItemActivate(object sender, EventArgs e)
        {
            OBSTETRICS_PRINT_DOCUMENTS doc1 = (OBSTETRICS_PRINT_DOCUMENTS)this.PrintListView.SelectedObject;
            // A document with null content is ignored.
            if (doc1.Content.IsNull == false)
            {
                if (doc1.UseOle.Value)
                {
                    // A saved OLE document is only opened; a new one is edited, and its content is
                    // replaced only when Edit returns non-null bytes.
                    if (doc1.IsNew == false)
                    {
                        OleEditDocument.Open((byte[])doc1.Content.Value);
                    }
                    else
                    {
                        byte[] content = (byte[])OleEditDocument.Edit((byte[])doc1.Content.Value);
                        if (content != null)
                        {
                            doc1.SetContent(content);
                        }
                    }
                }
                else
                {
                    // A document that does not use OLE goes through FilesWatcherHolder, with IsNew
                    // passed as the third argument.
                    UIHelper.GetComponent<FilesWatcherHolder>(this, FilesWatcherHolder.Key).OpenFile(doc1, this, doc1.IsNew, false, false);
                }
            }
        }
        #endregion
    }
}
