/*
 * Binds this form's controls to attributes of the CDA_SPECIMENS_ROUTTODIAG record it edits and
 * adds required attribute paths that reach up to the parent CDA_ROUTTODIAG document. Staff links
 * are added through a modal multi-select list of AKUZ.POST records, and each chosen record becomes
 * a new child link. When the collection start date is edited on a document whose type has IdEHR
 * 207, the IdInMIS text is rebuilt from that date, the repeat-route flag and the identification
 * document.
 */
using System;

using AKUZ.Entities;
using EHR.Entities;

using PriteTra;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Attributes;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Common.Fields;
using PriteTra.Processes.UI;

namespace AKUZ.Client
{
    public partial class CdaSpecimensRouttodiagForm : AKUZDataForm
    {
        /// <summary>
        /// A direct cast, so it throws if the bound object is of any other type.
        /// </summary>
        private CDA_SPECIMENS_ROUTTODIAG CdaSpecimensRouttodiag
        {
            get { return (CDA_SPECIMENS_ROUTTODIAG)DataObjectAtPath; }
        }

        public CdaSpecimensRouttodiagForm()
        {
            // Creates the controls and wires the OnAdd and OnEdited handlers defined below.
            InitializeComponent();
        }

        /// <summary>
        /// Each control receives its attribute path first and is then passed to Connect, for the
        /// four date and time boxes, the text box, the number box, the list and the link boxes
        /// alike.
        /// </summary>
        protected override void CustomInitControls()
        {
            DateBeginMaterialCollectionVCLibDateBox.SetDataPath(CDA_SPECIMENS_ROUTTODIAG.siaDateBeginMaterialCollection);
            Connect(DateBeginMaterialCollectionVCLibDateBox);

            TimeBeginMaterialCollectionVCLibDateBox.SetDataPath(CDA_SPECIMENS_ROUTTODIAG.siaTimeBeginMaterialCollection);
            // Overrides the true value set in InitializeComponent for both time boxes, which the
            // designer sets to the HH:mm format.
            TimeBeginMaterialCollectionVCLibDateBox.EditTextInShortDateFromat = false;
            Connect(TimeBeginMaterialCollectionVCLibDateBox);

            DateEndMaterialCollectionVCLibDateBox.SetDataPath(CDA_SPECIMENS_ROUTTODIAG.siaDateEndMaterialCollection);
            Connect(DateEndMaterialCollectionVCLibDateBox);

            TimeEndMaterialCollectionVCLibDateBox.SetDataPath(CDA_SPECIMENS_ROUTTODIAG.siaTimeEndMaterialCollection);
            TimeEndMaterialCollectionVCLibDateBox.EditTextInShortDateFromat = false;
            Connect(TimeEndMaterialCollectionVCLibDateBox);

            IdInMISDbcTextBox.SetDataPath(CDA_SPECIMENS_ROUTTODIAG.siaIdInMIS);
            Connect(IdInMISDbcTextBox);          
          
            EhrRus72QGP117QFVCLibLinkBox.SetDataPath(CDA_SPECIMENS_ROUTTODIAG.sipEhrRus72QGP117QF);
            Connect(EhrRus72QGP117QFVCLibLinkBox);          

            EhrRusVaos4c45slVCLibLinkBox.SetDataPath(CDA_SPECIMENS_ROUTTODIAG.sipEhrRusVaos4c45sl);
            Connect(EhrRusVaos4c45slVCLibLinkBox);          

            EhrRusDgu0h3gbk1VCLibLinkBox.SetDataPath(CDA_SPECIMENS_ROUTTODIAG.sipEhrRusDgu0h3gbk1);
            Connect(EhrRusDgu0h3gbk1VCLibLinkBox);          

            EhrRusHernvl27b8VCLibLinkBox.SetDataPath(CDA_SPECIMENS_ROUTTODIAG.sipEhrRusHernvl27b8);
            Connect(EhrRusHernvl27b8VCLibLinkBox);          

            CountMaterialTakenDbcNumBox.SetDataPath(CDA_SPECIMENS_ROUTTODIAG.siaCountMaterialTaken);
            Connect(CountMaterialTakenDbcNumBox);

            EhrRusS0JLHGTLBJVCLibLinkBox.SetDataPath(CDA_SPECIMENS_ROUTTODIAG.sipEhrRusS0JLHGTLBJ);
            Connect(EhrRusS0JLHGTLBJVCLibLinkBox);          

            CdaSpecimensRouttodiagPostLinksDbcListView2.SetDataPath(CDA_SPECIMENS_ROUTTODIAG.sicCdaSpecimensRouttodiagPostLinks);
            Connect(CdaSpecimensRouttodiagPostLinksDbcListView2);

            EhrRus2d47t0ffegVCLibLinkBox.SetDataPath(CDA_SPECIMENS_ROUTTODIAG.sipEhrRus2d47t0ffeg);
            Connect(EhrRus2d47t0ffegVCLibLinkBox);          
        }

        /// <summary>
        /// Besides the base paths, it adds paths that climb from this record through its section to
        /// the parent document. These cover the values read by
        /// DateBeginMaterialCollectionVCLibDateBox_OnEdited: the document type's IdEHR,
        /// IsRepeatRoute and the identification document's series and number.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            //Получаем коллекцию наследуемых обязательных аттрибутов и добавляем свои
            PathsCollection result = base.GetRequiredAttributes(context);

            result.Add(new Path(CDA_SPECIMENS_ROUTTODIAG.siaDateBeginMaterialCollection));

            result.Add(new Path(CDA_SPECIMENS_ROUTTODIAG.sipCdaSectionSpecimensRouttodiag
                , CDA_SECTION_SPECIMENS_ROUTTODIAG.sipCdaRouttodiag
                , CDA_ROUTTODIAG.sipCardNote
                , CARD_NOTE.sipEmdrDocType
                , EMDR_DOC_TYPE.sipEhrRusS2DLJAP3QT
                , EHR_RUS_S2DLJAP3QT.siaIdEHR
                ));

            result.Add(new Path(CDA_SPECIMENS_ROUTTODIAG.sipCdaSectionSpecimensRouttodiag
                , CDA_SECTION_SPECIMENS_ROUTTODIAG.sipCdaRouttodiag
                , CDA_ROUTTODIAG.silCdaSectionScoporgRouttodiag
                , CDA_SECTION_SCOPORG_ROUTTODIAG.siaIsRepeatRoute
                ));

            result.Add(new Path(CDA_SPECIMENS_ROUTTODIAG.sipCdaSectionSpecimensRouttodiag
                , CDA_SECTION_SPECIMENS_ROUTTODIAG.sipCdaRouttodiag
                , CDA_ROUTTODIAG.silCdaSectionPatientRouttodiag
                , CDA_SECTION_PATIENT_ROUTTODIAG.silCdaIdentificationDocumentRouttodiag
                , CDA_IDENTIFICATION_DOCUMENT_ROUTTODIAG.siaSeries
                ));

            result.Add(new Path(CDA_SPECIMENS_ROUTTODIAG.sipCdaSectionSpecimensRouttodiag
                , CDA_SECTION_SPECIMENS_ROUTTODIAG.sipCdaRouttodiag
                , CDA_ROUTTODIAG.silCdaSectionPatientRouttodiag
                , CDA_SECTION_PATIENT_ROUTTODIAG.silCdaIdentificationDocumentRouttodiag
                , CDA_IDENTIFICATION_DOCUMENT_ROUTTODIAG.siaNumber
                ));

            return result;
        }

        /// <summary>
        /// Only the display name is fetched for the list, and the list state is not saved.
        /// </summary>
        private void CdaSpecimensRouttodiagPostLinksDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            StandardListFormParameters openListParams = new StandardListFormParameters();
            openListParams.Entity = "AKUZ.POST";
            openListParams.FetchAttributes = new PathsCollection();
            openListParams.FetchAttributes.Add(BaseObject.SSDisplayName);
            openListParams.SaveListState = false;

            QueryResult selectedObjectIDs = OpenListProcess.OpenListModalMultiSelect(openListParams);

            // Each selected row is cast to POST and gets its own new link, so choosing a post that
            // is already linked adds a second link.
            foreach (POST item in selectedObjectIDs)
            {
                CDA_SPECIMENS_ROUTTODIAG_POST_LINK newPostLink = (CDA_SPECIMENS_ROUTTODIAG_POST_LINK)CdaSpecimensRouttodiag.CdaSpecimensRouttodiagPostLinks.AddNewChild();
                newPostLink.Post = item;
            }

            // An empty selection leaves the form neither dirty nor refreshed.
            if (selectedObjectIDs.Count > 0)
            {
                SetDirty();
                CdaSpecimensRouttodiagPostLinksDbcListView2.RefreshData();
            }
        }

        /// <summary>
        /// Changes nothing unless the document type's IdEHR is 207 and the begin date, the repeat
        /// flag and the identification number all have values. Otherwise IdInMIS keeps its old
        /// text.
        /// </summary>
        private void DateBeginMaterialCollectionVCLibDateBox_OnEdited(object sender, EventArgs e)
        {
            CDA_ROUTTODIAG routtodiag = CdaSpecimensRouttodiag.CdaSectionSpecimensRouttodiag.CdaRouttodiag;

            CARD_NOTE cardNote = routtodiag.CardNote;
            if (cardNote.EmdrDocType != null && cardNote.EmdrDocType.EhrRusS2DLJAP3QT != null && cardNote.EmdrDocType.EhrRusS2DLJAP3QT.IdEHR.Value == 207)
            {
                CDA_IDENTIFICATION_DOCUMENT_ROUTTODIAG identificationDocument = routtodiag.CdaSectionPatientRouttodiag?.CdaIdentificationDocumentRouttodiag;
                // The null-conditional chain yields null when the organisation section or its flag
                // is missing, and that blocks the update.
                Nullable<bool> repeatRoute = routtodiag.CdaSectionScoporgRouttodiag?.IsRepeatRoute?.Value;

                if (!CdaSpecimensRouttodiag.DateBeginMaterialCollection.IsNull && repeatRoute.HasValue && identificationDocument != null && !identificationDocument.Number.IsNull)
                {
                    string mat_rou = repeatRoute.Value ? "2" : "1";
                    // The value is joined in this order: the date as yyMMdd, which gives six
                    // digits, then the route digit, the series and the number. For example, a
                    // first route with series "4510" and number "123456" gives the six date digits
                    // followed by "14510123456".
                    CdaSpecimensRouttodiag.IdInMIS.Value = CdaSpecimensRouttodiag.DateBeginMaterialCollection.Value.ToString("yyMMdd") + mat_rou + identificationDocument.Series.Value + identificationDocument.Number.Value;
                    // The value was written to the data object and not typed into the box, so the
                    // box must reload it to show the new text.
                    IdInMISDbcTextBox.RefreshData();
                }
            }
        }
    }
}
