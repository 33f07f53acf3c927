/*
 * Shows a read-only view of the CLINREC_SUMMARY found at DataObjectAtPath: its number, name, age
 * group, revision dates and linked MKB codes. CustomInitControls binds each control to its data
 * path and connects it to the form. RefreshData sets the revision caption only on the first
 * refresh. On every refresh it relabels the button by whether a Clinrec is linked, then calls the
 * base refresh. The button either opens the linked Clinrec or runs a process built from the
 * summary, and refreshes the form either way. GetRequiredAttributes adds the revision id and the
 * Clinrec link, which RefreshData and the click handler read.
 */
using System;
using VCLib.Common;
using VCLib.Client;
using AKUZ.Entities;
using AKUZ.Processes;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.Common.Entities;
using PriteTra.UI.Common;
using PriteTra.Processes.UI;

namespace AKUZ.Client
{
    // <summary>
    // Форма просмотра сведений о клинических рекомендациях
    // </summary>
    public partial class ClinrecSummaryForm : AKUZDataForm 
    {
        #region Поля

        // <summary>
        // Контекстные команды
        // </summary>
        private PriteTra.Common.CommandCollection _contextCommands;

        /// <summary>
        /// Cleared after the first RefreshData, so the revision caption is written once per form
        /// instance.
        /// </summary>
        bool firstRefresh = true;

        #endregion

        #region Конструкторы

        // <summary>
        // Создает новый экземпляр класса <see cref="ClinrecSummaryForm" />.
        // </summary>
        public ClinrecSummaryForm()
        {
            InitializeComponent();
        }

        // <summary>
        // Контекстные комады
        // </summary>
        public override PriteTra.Common.CommandCollection ContextCommands
        {
            get
            {
                if (_contextCommands == null)
                {
                    _contextCommands = base.ContextCommands;
                    _contextCommands.RemoveByName("Сохранить");
                }
                return _contextCommands;
            }
        }

        // <summary>
        // Конкретный Summary - CLINREC_SUMMARY.
        // </summary>
        public CLINREC_SUMMARY Summary
        {
            get { return this.DataObjectAtPath as CLINREC_SUMMARY; }
        }

        #endregion

        #region Методы

        public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PathsCollection result = base.GetRequiredAttributes(context);
            result.Add(new Path(SUMMARY.silRevision, REVISION.siaId));
            result.Add(CLINREC_SUMMARY.sipClinrec);

            return result;
        }


        public override void RefreshData()
        {
            if (firstRefresh)
            {
                // If there is no revision, the group box keeps its designer caption "Редакция
                // документа".
                if (Summary.Revision != null)
                {
                    RevisionGroupBox.Text = string.Format("Редакция документа № {0}", Summary.Revision.Id.Value);
                }
                firstRefresh = false;
            }

            // This is checked on every refresh, not only the first. The click handler calls
            // DoRefresh, so the button label follows the current state of the Clinrec link.
            if (Summary.Clinrec != null)
            {
                LoadClinrecTextButton.Text = "Открыть текст клинических рекомендаций";
            }
            else
            {
                LoadClinrecTextButton.Text = "Загрузить текст клинических рекомендаций";
            }
            // The button label is updated before the base refresh runs.
            base.RefreshData();
        } 

        protected override void CustomInitControls()
        {
            base.CustomInitControls();
            // Every bound field is read-only. The date boxes use ForceReadOnly instead of
            // ReadOnly.
            IdAkuzNumBox.SetDataPath(SUMMARY.siaId);
            IdAkuzNumBox.ReadOnly = true;
            Connect(IdAkuzNumBox);

            NameDbcTextBox.SetDataPath(SUMMARY.siaName);
            NameDbcTextBox.ReadOnly = true;
            Connect(NameDbcTextBox);

            AgeGroupDbcTextBox.SetDataPath(CLINREC_SUMMARY.siaAgeGroup);
            AgeGroupDbcTextBox.ReadOnly = true;
            Connect(AgeGroupDbcTextBox);

            BeginDbcDateBox.SetDataPath(new Path(SUMMARY.silRevision, REVISION.siaBeginDate));
            BeginDbcDateBox.ForceReadOnly = true;
            Connect(BeginDbcDateBox);

            EndDbcDateBox.SetDataPath(new Path(SUMMARY.silRevision, REVISION.siaEndDate));
            EndDbcDateBox.ForceReadOnly = true;
            Connect(EndDbcDateBox);

            // The rows come from the summary's MKB link collection. Each row's two columns are the
            // code and the name of the EHR_RUS_MKB308 entry reached through sipEhrMkb308.
            MkbCodesVcLibListView.SetDataPath(CLINREC_SUMMARY.sicClinrecSummaryMkbLinks);

            MkbCodesVcLibListView.Attributes = new PathsList {
                new Path(CLINREC_SUMMARY_MKB_LINK.sipEhrMkb308, EHR.Entities.EHR_RUS_MKB308.siaMKB_CODE),
                new Path(CLINREC_SUMMARY_MKB_LINK.sipEhrMkb308, EHR.Entities.EHR_RUS_MKB308.siaNameEHR)
                };
            // The list is view-only. Setting MultiSelect to true here overrides the designer's
            // false.
            MkbCodesVcLibListView.CanAddObjects = false;
            MkbCodesVcLibListView.CanDeleteObjects = false;
            MkbCodesVcLibListView.CanOpenObjects = false;
            MkbCodesVcLibListView.MultiSelect = true;
            Connect(MkbCodesVcLibListView);
        }

        private void LoadClinrecTextButton_Click(object sender, EventArgs e)
        {
            // A Clinrec is already linked, so its form is opened. The method returns early and
            // never starts the fetch process.
            if (Summary.Clinrec != null)
            { 
                OpenFormProcess.Run(Summary.Clinrec, false, null, this, null); 
                this.DoRefresh();
                return;
            }
            // With no Clinrec linked, a process built from the summary is run. DoRefresh
            // afterwards re-evaluates the button label against the summary's current link.
            Process p = new Process(VimisClinrecProcesses.CreateGetClinrecInfoProcess(Summary));
            p.Run();
            this.DoRefresh();
        }
        #endregion
    }
}
