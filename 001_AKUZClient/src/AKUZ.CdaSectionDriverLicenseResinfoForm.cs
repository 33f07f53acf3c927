/*
 * Edits one section object that holds three lists of reference-book links: indications,
 * restrictions and conclusions. CustomInitControls binds each list view to its child collection.
 * Each list's add handler opens a filtered multi-select picker, turns each picked entry into a new
 * child link, marks the form dirty and refreshes that list. GetRequiredAttributes makes sure the
 * SLM-365 identifier, reached through the medical certificate, is fetched, because the conclusion
 * handler reads it to narrow its picker.
 */
using System.Windows.Forms;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Controls;
using PriteTra.Controls.ObjectList;
using PriteTra.Common.UI;
using PriteTra.Processes.UI;

using AKUZ.Entities;
using AKUZ.Client.Properties;

using EHR.Entities;




namespace AKUZ.Client
{
    public partial class CdaSectionDriverLicenseResinfoForm : AKUZDataForm
    {

        #region --- Свойства и объекты ---

        /// <summary>
        /// Typed view of the object the form is bound to. The cast throws if DataObjectAtPath holds
        /// another type, so the form must be bound to a section of this kind.
        /// </summary>
        private CDA_SECTION_DRIVER_LICENSE_RESINFO CdaSectionDriverLicenseResinfo
        {
            get
            {
                return (CDA_SECTION_DRIVER_LICENSE_RESINFO)this.DataObjectAtPath;
            }
        }

        #endregion

        #region --- Конструктор учитывающий дизайнер------

        public CdaSectionDriverLicenseResinfoForm()
        {
            this.InitializeComponent();
        }

        #endregion

        #region --- Служебные переопределенные методы -----

        /// <summary>
        /// Each list view gets its child-collection path first and is then connected to the form,
        /// so a view already knows which collection to show and edit when it is connected.
        /// </summary>
        protected override void CustomInitControls()
        {
            CdaDriverLicenseResinfoIndicationsLinksDbcListView2.SetDataPath(CDA_SECTION_DRIVER_LICENSE_RESINFO.sicCdaDriverLicenseResinfoIndicationsLinks);
            this.Connect(CdaDriverLicenseResinfoIndicationsLinksDbcListView2);
            CdaDriverLicenseResinfoRestrictionsLinksDbcListView2.SetDataPath(CDA_SECTION_DRIVER_LICENSE_RESINFO.sicCdaDriverLicenseResinfoRestrictionsLinks);
            this.Connect(CdaDriverLicenseResinfoRestrictionsLinksDbcListView2);
            CdaDriverLicenseResinfoConclusionLinksDbcListView2.SetDataPath(CDA_SECTION_DRIVER_LICENSE_RESINFO.sicCdaDriverLicenseResinfoConclusionLinks);
            this.Connect(CdaDriverLicenseResinfoConclusionLinksDbcListView2);
        }

        #endregion

        #region --- Управляющие функции ---

        #endregion

        #region --- Обработчики событий -------------------

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Starts from the base set and only adds to it, so attributes the base form requires
            // are still fetched. The added path walks from certificate to card note, document type
            // and SLM-365 entry, down to IdEHR, the value the conclusion handler filters on.
            PathsCollection requiredAttributeSet = base.GetRequiredAttributes(context);
            // кроме того мы всегда требуем атрибут EHR загруженного справочника СЛМ-365
            requiredAttributeSet.Add(DataPath.Add(true, new Path(CDA_SECTION_DRIVER_LICENSE_RESINFO.sipCdaDriverLicenseMedCertificate, CDA_DRIVER_LICENSE_MED_CERTIFICATE.sipCardNote, CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.sipEhrRusSlm365, EHR_RUS_SLM365.siaIdEHR)));
            return requiredAttributeSet;
        }

        /// <summary>
        /// Runs when the user adds to the indications list. The filter value comes from
        /// GetEhrRusRefBookIDProcess for this link entity and its reference property, and the
        /// hidden criterion limits the picker to entries of that reference book.
        /// </summary>
        private void CdaDriverLicenseResinfoIndicationsLinksDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            object filterParameter = GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_DRIVER_LICENSE_RESINFO_INDICATIONS_LINK", "EhrRusPu4mj2rm2b");

            StandardListFormParameters flpEhrRusRefBook = new StandardListFormParameters
            {
                Entity = "EHR.EHR_RUS_PU4MJ2RM2B",
                FetchAttributes = new PathsCollection
                {
                    new Path(EHR_RUS_PU4MJ2RM2B.siaNameEHR),
                    new Path(EHR_RUS_PU4MJ2RM2B.siaIdEHR)
                },
                AutoSelectNewObject = true,
                MultiSelect = true,
                HiddenFilterLexem = new Criterion(new Path(EHR_RUS_PU4MJ2RM2B.sipEhrRusRefBooks), new ConstOperand(filterParameter))
            };
            // The picker's result is handled in two shapes: a QueryResult of rows, or one entity
            // object. Any other result, such as null, adds nothing.
            object listResult = OpenListProcess.Run(flpEhrRusRefBook, true);
            QueryResult _listResult = listResult as QueryResult;
            if (_listResult != null)
            {
                // An empty QueryResult adds no links and leaves the form unchanged.
                if (_listResult?.Count > 0)
                {
                    // Each selected row becomes its own new child link. The cast in foreach throws
                    // if a row is of another type.
                    foreach (EHR_RUS_PU4MJ2RM2B findObject in _listResult)
                    {
                        CDA_DRIVER_LICENSE_RESINFO_INDICATIONS_LINK newLink =
                            CdaSectionDriverLicenseResinfo.CdaDriverLicenseResinfoIndicationsLinks.AddNewChild() as CDA_DRIVER_LICENSE_RESINFO_INDICATIONS_LINK;
                        newLink.EhrRusPu4mj2rm2b = findObject;
                    }
                    // The dirty flag and the refresh run once after the loop rather than per item,
                    // so the list redraws once with all the new links.
                    this.SetDirty();
                    CdaDriverLicenseResinfoIndicationsLinksDbcListView2.RefreshData();
                }
            }
            else
            {
                // In the single-object case, one link is added in the same way.
                EHR_RUS_PU4MJ2RM2B _listFindObject = listResult as EHR_RUS_PU4MJ2RM2B;
                if (_listFindObject != null)
                {
                    CDA_DRIVER_LICENSE_RESINFO_INDICATIONS_LINK newLink =
                        CdaSectionDriverLicenseResinfo.CdaDriverLicenseResinfoIndicationsLinks.AddNewChild() as CDA_DRIVER_LICENSE_RESINFO_INDICATIONS_LINK;
                    newLink.EhrRusPu4mj2rm2b = _listFindObject;
                    this.SetDirty();
                    CdaDriverLicenseResinfoIndicationsLinksDbcListView2.RefreshData();
                }
            }
        }

        /// <summary>
        /// Same flow as the indications handler, but for the restrictions collection and its own
        /// reference book.
        /// </summary>
        private void CdaDriverLicenseResinfoRestrictionsLinksDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            object filterParameter = GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_DRIVER_LICENSE_RESINFO_RESTRICTIONS_LINK", "EhrRus405T9N174I");

            StandardListFormParameters flpEhrRusRefBook = new StandardListFormParameters
            {
                Entity = "EHR.EHR_RUS_405T9N174I",
                FetchAttributes = new PathsCollection
                {
                    new Path(EHR_RUS_405T9N174I.siaNameEHR),
                    new Path(EHR_RUS_405T9N174I.siaIdEHR)
                },
                AutoSelectNewObject = true,
                MultiSelect = true,
                HiddenFilterLexem = new Criterion(new Path(EHR_RUS_405T9N174I.sipEhrRusRefBooks), new ConstOperand(filterParameter))
            };
            object listResult = OpenListProcess.Run(flpEhrRusRefBook, true);
            QueryResult _listResult = listResult as QueryResult;
            if (_listResult != null)
            {
                if (_listResult?.Count > 0)
                {
                    foreach (EHR_RUS_405T9N174I findObject in _listResult)
                    {
                        CDA_DRIVER_LICENSE_RESINFO_RESTRICTIONS_LINK newLink =
                            CdaSectionDriverLicenseResinfo.CdaDriverLicenseResinfoRestrictionsLinks.AddNewChild() as CDA_DRIVER_LICENSE_RESINFO_RESTRICTIONS_LINK;
                        newLink.EhrRus405T9N174I = findObject;
                    }
                    this.SetDirty();
                    CdaDriverLicenseResinfoRestrictionsLinksDbcListView2.RefreshData();
                }
            }
            else
            {
                EHR_RUS_405T9N174I _listFindObject = listResult as EHR_RUS_405T9N174I;
                if (_listFindObject != null)
                {
                    CDA_DRIVER_LICENSE_RESINFO_RESTRICTIONS_LINK newLink =
                        CdaSectionDriverLicenseResinfo.CdaDriverLicenseResinfoRestrictionsLinks.AddNewChild() as CDA_DRIVER_LICENSE_RESINFO_RESTRICTIONS_LINK;
                    newLink.EhrRus405T9N174I = _listFindObject;
                    this.SetDirty();
                    CdaDriverLicenseResinfoRestrictionsLinksDbcListView2.RefreshData();
                }
            }
        }

        /// <summary>
        /// Same picker flow as the other handlers, except that the hidden filter also restricts
        /// entries by NameForm.
        /// </summary>
        private void CdaDriverLicenseResinfoConclusionLinksDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            object filterParameter = GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_DRIVER_LICENSE_RESINFO_CONCLUSION_LINK", "EhrRus876TV2P893");

            StandardListFormParameters flpEhrRusRefBook = new StandardListFormParameters
            {
                Entity = "EHR.EHR_RUS_876TV2P893",
                FetchAttributes = new PathsCollection
                {
                    new Path(EHR_RUS_876TV2P893.siaNameEHR),
                    new Path(EHR_RUS_876TV2P893.siaIdEHR)
                },
                AutoSelectNewObject = true,
                MultiSelect = true
            };
            // The hidden filter is a Criteria that combines the reference-book criterion with a
            // NameForm group. That group is an Or group holding one criterion.
            Criteria hiddenCrit = new Criteria();
            hiddenCrit.Add(new Criterion(new Path(EHR_RUS_876TV2P893.sipEhrRusRefBooks), new ConstOperand(filterParameter)));//для EHR.EHR_RUS_FORM_8,9
            Criteria nameFormCrit = new Criteria(ConditionType.Or);
            // Uses the certificate's SLM-365 IdEHR only when the certificate, its SLM-365 entry
            // and the IdEHR value are all present. For example, with IdEHR 9 the picker shows only
            // entries whose NameForm is 9.
            if (CdaSectionDriverLicenseResinfo.CdaDriverLicenseMedCertificate != null &&
                    ((CARD_NOTE)CdaSectionDriverLicenseResinfo.CdaDriverLicenseMedCertificate.CardNote).EmdrDocType
                    .EhrRusSlm365 != null &&
                    !(((CARD_NOTE)CdaSectionDriverLicenseResinfo.CdaDriverLicenseMedCertificate.CardNote).EmdrDocType
                    .EhrRusSlm365.IdEHR.IsNull))
            {
                nameFormCrit.Add(new Criterion(new Path(EHR_RUS_876TV2P893.siaNameForm),
                    new ConstOperand(((CARD_NOTE)CdaSectionDriverLicenseResinfo.CdaDriverLicenseMedCertificate.CardNote).EmdrDocType
                    .EhrRusSlm365.IdEHR.Value)));
            }
            else
            {
                // Without a usable identifier, the filter falls back to NameForm 8.
                nameFormCrit.Add(new Criterion(new Path(EHR_RUS_876TV2P893.siaNameForm), new ConstOperand(8)));
            }
            hiddenCrit.Add(nameFormCrit);
            // Assigned after the initializer because the criteria depend on the bound object's
            // data at the moment of the click.
            flpEhrRusRefBook.HiddenFilterLexem = hiddenCrit;
            object listResult = OpenListProcess.Run(flpEhrRusRefBook, true);
            QueryResult _listResult = listResult as QueryResult;
            if (_listResult != null)
            {
                if (_listResult?.Count > 0)
                {
                    foreach (EHR_RUS_876TV2P893 findObject in _listResult)
                    {
                        CDA_DRIVER_LICENSE_RESINFO_CONCLUSION_LINK newLink =
                            CdaSectionDriverLicenseResinfo.CdaDriverLicenseResinfoConclusionLinks.AddNewChild() as CDA_DRIVER_LICENSE_RESINFO_CONCLUSION_LINK;
                        newLink.EhrRus876TV2P893 = findObject;
                    }
                    this.SetDirty();
                    CdaDriverLicenseResinfoConclusionLinksDbcListView2.RefreshData();
                }
            }
            else
            {
                EHR_RUS_876TV2P893 _listFindObject = listResult as EHR_RUS_876TV2P893;
                if (_listFindObject != null)
                {
                    CDA_DRIVER_LICENSE_RESINFO_CONCLUSION_LINK newLink =
                        CdaSectionDriverLicenseResinfo.CdaDriverLicenseResinfoConclusionLinks.AddNewChild() as CDA_DRIVER_LICENSE_RESINFO_CONCLUSION_LINK;
                    newLink.EhrRus876TV2P893 = _listFindObject;
                    // A single pick marks the form dirty and refreshes only when an object came
                    // back.
                    this.SetDirty();
                    CdaDriverLicenseResinfoConclusionLinksDbcListView2.RefreshData();
                }
            }
        }

        #endregion
    }
}
