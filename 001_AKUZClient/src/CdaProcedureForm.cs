/*
 * Binds a form to a CDA_PROCEDURE object and shows its procedure date, medical service, performer
 * post, a linked EHR value, a flag, a grid of extension rows and a list of linked EHR records. The
 * designer creates the controls. CustomInitControls gives each control a path relative to the
 * form's object and then connects it. Link boxes and the list view also name extra values to load
 * through each link.
 */
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Resources;
using PriteTra.UI;
using PriteTra.UI.Common;
using EHR.Entities;
using VCLib.Client.Common;
using AKUZ.Common;
using AKUZ.Client.Diagnostics;
using AKUZ.Entities;
using AKUZ.Config;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма для CDA-документов о проведении мед. процедуре
    /// </summary>
    public partial class CdaProcedureForm : AKUZDataForm
    {
        /// <summary>
        /// Объект, к которому привязана форма
        /// </summary>
        private CDA_PROCEDURE CdaProcedure
        {
            get
            {
                // A null data object yields null, and a different type throws
                // InvalidCastException.
                return (CDA_PROCEDURE)this.DataObjectAtPath;
            }
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        public CdaProcedureForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Инициализация контролов
        /// </summary>
        protected override void CustomInitControls()
        {
            // Every control used here is created in InitializeComponent. Each control is given its
            // path before Connect is called on it.
            CdaProcedureExtensionsDbcListView2.SetDataPath(new Path(CDA_PROCEDURE.sicCdaProcedureExtensions));

            // The single grid column displays the name reached through the extension row's link
            // and uses a VCLibLinkBox as its editor.
            CdaProcedureExtensionsDbcListView2.Columns.Add(new DbcDataGridViewColumn(new Path(CDA_PROCEDURE_EXTENSION.sipEhrRus9pdrcq63tv, EHR_RUS_9PDRCQ63TV.siaNameEHR), new Path(CDA_OPERATION_EXTENSION.sipEhrRus9pdrcq63tv), typeof(VCLibLinkBox))
            {
                HeaderText = "Имплантируемое устройство",
            Width = 500
            }

            );



            this.Connect(CdaProcedureExtensionsDbcListView2);

            PathsCollection attributes;
            PostVCLibLinkBox.SetDataPath(CDA_PROCEDURE.sipPost);
            // Chained paths reach the SNILS and name parts through the worker link, an EHR
            // record's id and name through the post-type link, and another EHR record through the
            // post's own link.
            attributes = new PathsCollection();
            attributes.Add(new Path(POST.sipWorker, WORKER.siaSnils));
            attributes.Add(new Path(POST.sipWorker, WORKER.siaLastName));
            attributes.Add(new Path(POST.sipWorker, WORKER.siaFirstName));
            attributes.Add(new Path(POST.sipWorker, WORKER.siaFatherName));
            attributes.Add(new Path(POST.sipWorker, WORKER.siaFIO));
            attributes.Add(new Path(RESOURCE.sipPostType, POST_TYPE.sipEhrRusMdp365, EHR_RUS_MDP365.siaIdEHR));
            attributes.Add(new Path(RESOURCE.sipPostType, POST_TYPE.sipEhrRusMdp365, EHR_RUS_MDP365.siaNameEHR));
            attributes.Add(new Path(POST.sipEhrRusCncm76clke, EHR_RUS_CNCM76CLKE.siaIdEHR));
            attributes.Add(new Path(POST.sipEhrRusCncm76clke, EHR_RUS_CNCM76CLKE.siaNameEHR));
            PostVCLibLinkBox.FetchAttributes = attributes;
            this.Connect(PostVCLibLinkBox);

            ProcedureDateVCLibDateBox.SetDataPath(CDA_PROCEDURE.siaProcedureDate);
            this.Connect(ProcedureDateVCLibDateBox);

            MedicalServiceVCLibLinkBox.SetDataPath(CDA_PROCEDURE.sipMedicalService);
            // A new collection is built here instead of adding to the one already assigned to
            // PostVCLibLinkBox.
            attributes = new PathsCollection();
            attributes.Add(MEDICAL_SERVICE.siaNameFull);
            attributes.Add(MEDICAL_SERVICE.siaCode);
            attributes.Add(MEDICAL_SERVICE.siaName);
            MedicalServiceVCLibLinkBox.FetchAttributes = attributes;
            this.Connect(MedicalServiceVCLibLinkBox);

            EhrRusEc7l1a1icmVCLibLinkBox.SetDataPath(CDA_PROCEDURE.sipEhrRusEc7l1a1icm);
            this.Connect(EhrRusEc7l1a1icmVCLibLinkBox);

            VIMISCheckBox.SetDataPath(CDA_PROCEDURE.siaVIMISPositiveRankForOperation);
            this.Connect(VIMISCheckBox);

            CdaProcedure2m69i03gtdLinksVcLibListView.SetDataPath(CDA_PROCEDURE.sicCdaProcedure2m69i03gtdLinks);
            // Each row displays the EHR name reached through the link record's sipEhrRus2m69i03gtd
            // link, which is also the link set as ParentPath.
            CdaProcedure2m69i03gtdLinksVcLibListView.Attributes =
                new PathsList
                {
                    new Path(CDA_PROCEDURE_2M69I03GTD_LINK.sipEhrRus2m69i03gtd, EHR_RUS_2M69I03GTD.siaNameEHR)
                };
            CdaProcedure2m69i03gtdLinksVcLibListView.ParentPath = new Path(CDA_PROCEDURE_2M69I03GTD_LINK.sipEhrRus2m69i03gtd);
            this.Connect(CdaProcedure2m69i03gtdLinksVcLibListView);
        }
    }
}
