/*
 * This code binds a surgical-diagnosis data object to the WinForms controls laid out in the
 * designer part of the form. It then keeps the cardiology and neurology tabs in step with the
 * chosen medical-care profile. CustomInitControls points every control at an attribute or child
 * collection of the object and connects it to the form. RefreshData and the profile box's edit
 * event both run one handler. That handler reads the profile's IdEHR, shows the matching tab and
 * wipes the data of the profile that no longer applies. Four list views add child link rows from a
 * multi-select list dialog, then mark the form dirty and redraw.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.File;
using PriteTra.Processes.UI;
using PriteTra.Expression;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra.Entities.Fields;
using PriteTra.Entities;
using PriteTra.Common.UI;

namespace AKUZ.Client
{
    public partial class CdaSurDgnForm : AKUZDataForm
    {
        private CDA_SUR_DGN CdaSurDgn
        {
            // The cast assumes the form is only ever bound to a CDA_SUR_DGN. Any other object at
            // the data path makes this throw InvalidCastException, and every handler below reaches
            // the data through this property.
            get { return (CDA_SUR_DGN)DataObjectAtPath; }
        }

        public CdaSurDgnForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Each control gets its data path before Connect registers it with the form. A control
            // connected without a path would have nothing to bind to.
            EhrRusMk291qg5lnVCLibLinkBox.SetDataPath(CDA_SUR_DGN.sipEhrRusMk291qg5ln);
            Connect(EhrRusMk291qg5lnVCLibLinkBox);
            
            EhrRusMkb308VCLibLinkBox.SetDataPath(CDA_SUR_DGN.sipEhrRusMkb308);
            // The ICD code box gets a HiddenFilter on the EHR_RUS_MKB308 code attribute, on top of
            // its data path. It still binds to the diagnosis through the same SetDataPath and
            // Connect pair as the other boxes.
            EhrRusMkb308VCLibLinkBox.HiddenFilter = new Criterion(EHR_RUS_MKB308.siaMKB_CODE, new ConstOperand(""), true);
            Connect(EhrRusMkb308VCLibLinkBox);

            DiagnosisDateTimeVCLibDateBox.SetDataPath(CDA_SUR_DGN.siaDiagnosisDateTime);
            Connect(DiagnosisDateTimeVCLibDateBox);

            EhrRusPrk237VCLibLinkBox.SetDataPath(CDA_SUR_DGN.sipEhrRusPrk237);
            Connect(EhrRusPrk237VCLibLinkBox);

            EhrRusKkcvc7gl7oVCLibLinkBox.SetDataPath(CDA_SUR_DGN.sipEhrRusKkcvc7gl7o);
            Connect(EhrRusKkcvc7gl7oVCLibLinkBox);

            DiagnosisDiscoveryDateVCLibDateBox.SetDataPath(CDA_SUR_DGN.siaDiagnosisDiscoveryDate);
            Connect(DiagnosisDiscoveryDateVCLibDateBox);

            EhrRusBo2nf8pt7nVCLibLinkBox.SetDataPath(CDA_SUR_DGN.sipEhrRusBo2nf8pt7n);
            // IdEHR is added to the profile box's fetch attributes so a newly picked profile
            // arrives with its IdEHR loaded. The OnEdited handler switches on IdEHR.Value straight
            // after the pick.
            PathsCollection fetchAttributes = new PathsCollection();
            fetchAttributes.Add(new Path(EHR_RUS_BO2NF8PT7N.siaIdEHR));
            EhrRusBo2nf8pt7nVCLibLinkBox.FetchAttributes = fetchAttributes;
            Connect(EhrRusBo2nf8pt7nVCLibLinkBox);

            SymptomsDiscoveryDateVCLibDateBox.SetDataPath(CDA_SUR_DGN.siaSymptomsDiscoveryDate);
            Connect(SymptomsDiscoveryDateVCLibDateBox);

            EhrRusD56HPULKCAVCLibLinkBox.SetDataPath(CDA_SUR_DGN.sipEhrRusD56HPULKCA);
            Connect(EhrRusD56HPULKCAVCLibLinkBox);

            EhrRus21GJV34OLSVCLibLinkBox.SetDataPath(CDA_SUR_DGN.sipEhrRus21GJV34OLS);
            Connect(EhrRus21GJV34OLSVCLibLinkBox);

            EhrRusKll365VCLibLinkBox.SetDataPath(CDA_SUR_DGN.sipEhrRusKll365);
            Connect(EhrRusKll365VCLibLinkBox);

            CardioDgu0h3gbk1VCLibLinkBox.SetDataPath(CDA_SUR_DGN.sipCardioDgu0h3gbk1);
            Connect(CardioDgu0h3gbk1VCLibLinkBox);

            EhrRusKca71iquo3VCLibLinkBox.SetDataPath(CDA_SUR_DGN.sipEhrRusKca71iquo3);
            Connect(EhrRusKca71iquo3VCLibLinkBox);

            EhrRusJgnghfvhjdVCLibLinkBox.SetDataPath(CDA_SUR_DGN.sipEhrRusJgnghfvhjd);
            Connect(EhrRusJgnghfvhjdVCLibLinkBox);

            EhrRusQr6dsve9fuVCLibLinkBox.SetDataPath(CDA_SUR_DGN.sipEhrRusQr6dsve9fu);
            Connect(EhrRusQr6dsve9fuVCLibLinkBox);

            EhrRusPv55htpqojVCLibLinkBox.SetDataPath(CDA_SUR_DGN.sipEhrRusPv55htpqoj);
            Connect(EhrRusPv55htpqojVCLibLinkBox);

            EhrRus4oali5hgp3VCLibLinkBox.SetDataPath(CDA_SUR_DGN.sipEhrRus4oali5hgp3);
            Connect(EhrRus4oali5hgp3VCLibLinkBox);

            EhrRus7ov2o2rbi9VCLibLinkBox.SetDataPath(CDA_SUR_DGN.sipEhrRus7ov2o2rbi9);
            Connect(EhrRus7ov2o2rbi9VCLibLinkBox);

            EhrRusVddb8tehf8VCLibLinkBox.SetDataPath(CDA_SUR_DGN.sipEhrRusVddb8tehf8);
            Connect(EhrRusVddb8tehf8VCLibLinkBox);

            EhrRusJeds208en8VCLibLinkBox.SetDataPath(CDA_SUR_DGN.sipEhrRusJeds208en8);
            Connect(EhrRusJeds208en8VCLibLinkBox);

            EhrRusIn6shid9f6VCLibLinkBox.SetDataPath(CDA_SUR_DGN.sipEhrRusIn6shid9f6);
            Connect(EhrRusIn6shid9f6VCLibLinkBox);

            EhrRusR6JR8PINUSVCLibLinkBox.SetDataPath(CDA_SUR_DGN.sipEhrRusR6JR8PINUS);
            Connect(EhrRusR6JR8PINUSVCLibLinkBox);

            ONMKSignsOnWakingDbcCheckBox.SetDataPath(CDA_SUR_DGN.siaONMKSignsOnWaking);
            Connect(ONMKSignsOnWakingDbcCheckBox);

            EhrRusFs7oh43l40VCLibLinkBox.SetDataPath(CDA_SUR_DGN.sipEhrRusFs7oh43l40);
            Connect(EhrRusFs7oh43l40VCLibLinkBox);

            ONMKDgu0h3gbk1VCLibLinkBox.SetDataPath(CDA_SUR_DGN.sipONMKDgu0h3gbk1);
            Connect(ONMKDgu0h3gbk1VCLibLinkBox);

            EhrRusStr365VCLibLinkBox.SetDataPath(CDA_SUR_DGN.sipEhrRusStr365);
            Connect(EhrRusStr365VCLibLinkBox);

            ONMKDescriptionDbcTextBox.SetDataPath(CDA_SUR_DGN.siaONMKDescription);
            Connect(ONMKDescriptionDbcTextBox);

            ONMKPeriodDbcTextBox.SetDataPath(CDA_SUR_DGN.siaONMKPeriod);
            Connect(ONMKPeriodDbcTextBox);

            ONMKReasonsDbcTextBox.SetDataPath(CDA_SUR_DGN.siaONMKReasons);
            Connect(ONMKReasonsDbcTextBox);

            ONMKTreatmentDbcTextBox.SetDataPath(CDA_SUR_DGN.siaONMKTreatment);
            Connect(ONMKTreatmentDbcTextBox);

            // List views bind to child collections, so their path wraps the collection member in a
            // Path. Scalar boxes are given the attribute member directly.
            CdaSurDgnLocationLinksDbcListView2.SetDataPath(new Path(CDA_SUR_DGN.sicCdaSurDgnLocationLinks));
            Connect(CdaSurDgnLocationLinksDbcListView2);

            CdaSurDgnCompLinksDbcListView2.SetDataPath(new Path(CDA_SUR_DGN.sicCdaSurDgnCompLinks));
            Connect(CdaSurDgnCompLinksDbcListView2);

            CdaSurDgnOnmkCompLinksDbcListView2.SetDataPath(new Path(CDA_SUR_DGN.sicCdaSurDgnOnmkCompLinks));
            Connect(CdaSurDgnOnmkCompLinksDbcListView2);

            CdaSurDgnOksTreatmentLinksDbcListView2.SetDataPath(new Path(CDA_SUR_DGN.sicCdaSurDgnOksTreatmentLinks));
            Connect(CdaSurDgnOksTreatmentLinksDbcListView2);

            CdaSurDgnHtz230LinksDbcListView2.SetDataPath(new Path(CDA_SUR_DGN.sicCdaSurDgnHtz230Links));
            Connect(CdaSurDgnHtz230LinksDbcListView2);
        }

        /// <summary>
        /// The base set of required attributes is extended with the profile reference's IdEHR. When
        /// the form's object is loaded, the tab logic in RefreshData can then read the profile id
        /// without a further fetch.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection res = base.GetRequiredAttributes(context);

            res.Add(new Path(
                CDA_SUR_DGN.sipEhrRusBo2nf8pt7n,
                EHR_RUS_BO2NF8PT7N.siaIdEHR));

            return res;
        }

        public override void RefreshData()
        {
            // Base data refresh comes first, so the profile handler below sees the freshly loaded
            // object and not stale values.
            base.RefreshData();

            // The edit handler is reused to set the tab layout for the loaded record. It never
            // reads sender or e, so passing null for both is harmless.
            EhrRusBo2nf8pt7nVCLibLinkBox_OnEdited(null, null);
        }

        private void EhrRusBo2nf8pt7nVCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            // With no profile chosen, both profile tabs are hidden and both sets of profile fields
            // are cleared. An object saved in this state carries no cardiology or neurology data.
            if (CdaSurDgn.EhrRusBo2nf8pt7n == null)
            {
                this.ProfileTabControl.TabPages.Remove(this.NeuroTabPage);
                this.ProfileTabControl.TabPages.Remove(this.CardioTabPage);
                CleanNeuroFields();
                CleanCardioFields();
                return;
            }   

            // 15 shows only the cardiology tab and clears the neurology data. 18 shows only the
            // neurology tab and clears the cardiology data. Any other profile hides both tabs but
            // leaves their values in the object.
            switch(CdaSurDgn.EhrRusBo2nf8pt7n.IdEHR.Value)
            {
                case 15: //Кардиология
                    // Removing a page that is not in the collection does nothing. The
                    // remove-then-add pattern can therefore run on every edit, whatever tabs are
                    // shown at the time.
                    this.ProfileTabControl.TabPages.Remove(this.NeuroTabPage);
                    this.ProfileTabControl.TabPages.Add(this.CardioTabPage);
                    // Picking a profile wipes the other profile's data, so switching profile back
                    // and forth loses what was entered earlier. A record never holds both sets at
                    // once through this path.
                    CleanNeuroFields();
                    break;
                case 18: //Неврология
                    this.ProfileTabControl.TabPages.Remove(this.CardioTabPage);
                    this.ProfileTabControl.TabPages.Add(this.NeuroTabPage);
                    CleanCardioFields();
                    break;
                default:
                    this.ProfileTabControl.TabPages.Remove(this.NeuroTabPage);
                    this.ProfileTabControl.TabPages.Remove(this.CardioTabPage);
                    break;
            }
        }

        private void CleanCardioFields()
        {
            // Reference attributes are cleared by assigning null. The treatment link collection is
            // emptied with RemoveAll, which also drops every row the user added to it.
            CdaSurDgn.EhrRusD56HPULKCA = null;
            CdaSurDgn.EhrRus21GJV34OLS = null;
            CdaSurDgn.EhrRusKll365 = null;
            CdaSurDgn.CardioDgu0h3gbk1 = null;
            CdaSurDgn.EhrRusKca71iquo3 = null;
            CdaSurDgn.EhrRusJgnghfvhjd = null;
            CdaSurDgn.EhrRusQr6dsve9fu = null;
            CdaSurDgn.EhrRusPv55htpqoj = null;
            CdaSurDgn.EhrRus4oali5hgp3 = null;
            CdaSurDgn.EhrRus7ov2o2rbi9 = null;
            CdaSurDgn.EhrRusVddb8tehf8 = null;
            CdaSurDgn.EhrRusJeds208en8 = null;
            CdaSurDgn.EhrRusIn6shid9f6 = null;
            CdaSurDgn.EhrRusR6JR8PINUS = null;            
            CdaSurDgn.CdaSurDgnOksTreatmentLinks.RemoveAll();

            // The model is cleared before the controls are refreshed. The refresh makes the boxes
            // and list re-read the now empty values; without it they would keep showing the old
            // selections.
            this.EhrRusD56HPULKCAVCLibLinkBox.RefreshData();
            this.EhrRus21GJV34OLSVCLibLinkBox.RefreshData();
            this.EhrRusKll365VCLibLinkBox.RefreshData();
            this.CardioDgu0h3gbk1VCLibLinkBox.RefreshData();
            this.EhrRusKca71iquo3VCLibLinkBox.RefreshData();
            this.EhrRusJgnghfvhjdVCLibLinkBox.RefreshData();
            this.EhrRusQr6dsve9fuVCLibLinkBox.RefreshData();
            this.EhrRusPv55htpqojVCLibLinkBox.RefreshData();
            this.EhrRus4oali5hgp3VCLibLinkBox.RefreshData();
            this.EhrRus7ov2o2rbi9VCLibLinkBox.RefreshData();
            this.EhrRusVddb8tehf8VCLibLinkBox.RefreshData();
            this.EhrRusJeds208en8VCLibLinkBox.RefreshData();
            this.EhrRusIn6shid9f6VCLibLinkBox.RefreshData();
            this.EhrRusR6JR8PINUSVCLibLinkBox.RefreshData();
            this.CdaSurDgnOksTreatmentLinksDbcListView2.RefreshData();            
        }

        private void CleanNeuroFields()
        {
            // Scalar neurology fields, the check box flag and the text fields, are cleared by
            // setting IsNull on their field objects. Reference fields are set to null instead, and
            // the complications collection is emptied.
            CdaSurDgn.ONMKSignsOnWaking.IsNull = true;
            CdaSurDgn.EhrRusFs7oh43l40 = null;
            CdaSurDgn.ONMKDgu0h3gbk1 = null;
            CdaSurDgn.EhrRusStr365 = null;
            CdaSurDgn.ONMKDescription.IsNull = true;
            CdaSurDgn.ONMKPeriod.IsNull = true;
            CdaSurDgn.ONMKReasons.IsNull = true;
            CdaSurDgn.ONMKTreatment.IsNull = true;
            CdaSurDgn.CdaSurDgnOnmkCompLinks.RemoveAll();

            // As in CleanCardioFields, the controls are refreshed only after the data is reset, so
            // the neurology tab shows empty values.
            this.ONMKSignsOnWakingDbcCheckBox.RefreshData();
            this.EhrRusFs7oh43l40VCLibLinkBox.RefreshData();
            this.ONMKDgu0h3gbk1VCLibLinkBox.RefreshData();
            this.EhrRusStr365VCLibLinkBox.RefreshData();
            this.ONMKDescriptionDbcTextBox.RefreshData();
            this.ONMKPeriodDbcTextBox.RefreshData();
            this.ONMKReasonsDbcTextBox.RefreshData();
            this.ONMKTreatmentDbcTextBox.RefreshData();
            this.CdaSurDgnOnmkCompLinksDbcListView2.RefreshData();
        }
        /// <summary>
        /// Adds one complication link per selected EHR_RUS_STR473 entry. Nothing checks for links
        /// that already exist, so picking an already linked entry adds a second link to it.
        /// </summary>
        private void CdaSurDgnOnmkCompLinksDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            StandardListFormParameters listParams = new StandardListFormParameters();
            listParams.Entity = "EHR.EHR_RUS_STR473";
            listParams.MultiSelect = true;
            listParams.ShowFilterBar = true;

            // The list dialog opens in multi-select mode with a filter bar. A null result means
            // the dialog was closed without a choice, and the handler leaves the object untouched.
            object obj = PriteTra.Processes.UI.OpenListProcess.Run(listParams, true);
            if (obj == null) return;


            // The dialog can return either a single entity or a QueryResult, so the single case is
            // tested first with a safe cast.
            EHR_RUS_STR473 item1 = obj as EHR_RUS_STR473;
            if (item1 != null)
            {
                CDA_SUR_DGN_ONMK_COMP_LINK link = (CDA_SUR_DGN_ONMK_COMP_LINK)CdaSurDgn.CdaSurDgnOnmkCompLinks.AddNewChild();
                link.EhrRusStr473 = item1;
            }
            else
            {
                QueryResult result2 = (QueryResult)obj;
                // An empty selection returns before SetDirty, so the form is not marked changed
                // when nothing was added.
                if (result2.Count == 0) return;

                foreach (BaseObject item2 in result2)
                {
                    // Each element is cast straight to EHR_RUS_STR473, so a result holding any
                    // other type would throw partway through. Links added before that point would
                    // stay in the collection.
                    EHR_RUS_STR473 childItem = (EHR_RUS_STR473)item2;
                    CDA_SUR_DGN_ONMK_COMP_LINK link = (CDA_SUR_DGN_ONMK_COMP_LINK)CdaSurDgn.CdaSurDgnOnmkCompLinks.AddNewChild();
                    link.EhrRusStr473 = childItem;
                }
            }

            // New children are created directly in the collection, so the form is marked dirty by
            // hand and the list view is redrawn to show the new rows.
            SetDirty();
            CdaSurDgnOnmkCompLinksDbcListView2.RefreshData();
        }

        /// <summary>
        /// Follows the same pick, link, mark-dirty and refresh steps for anatomical locations,
        /// using EHR_RUS_DGU0H3GBK1 entries and CDA_SUR_DGN_LOCATION_LINK children.
        /// </summary>
        private void CdaSurDgnLocationLinksDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            StandardListFormParameters listParams = new StandardListFormParameters();
            listParams.Entity = "EHR.EHR_RUS_DGU0H3GBK1";
            listParams.MultiSelect = true;
            listParams.ShowFilterBar = true;

            object obj = PriteTra.Processes.UI.OpenListProcess.Run(listParams, true);
            if (obj == null) return;


            EHR_RUS_DGU0H3GBK1 item1 = obj as EHR_RUS_DGU0H3GBK1;
            if (item1 != null)
            {
                CDA_SUR_DGN_LOCATION_LINK link = (CDA_SUR_DGN_LOCATION_LINK)CdaSurDgn.CdaSurDgnLocationLinks.AddNewChild();
                link.EhrRusDgu0h3gbk1 = item1;
            }
            else
            {
                QueryResult result2 = (QueryResult)obj;
                if (result2.Count == 0) return;

                // The typed foreach variable performs the cast to EHR_RUS_DGU0H3GBK1 for each
                // element. A mismatched element throws just as the explicit casts in the other
                // handlers do.
                foreach (EHR_RUS_DGU0H3GBK1 childItem in result2)
                {
                    CDA_SUR_DGN_LOCATION_LINK link = (CDA_SUR_DGN_LOCATION_LINK)CdaSurDgn.CdaSurDgnLocationLinks.AddNewChild();
                    link.EhrRusDgu0h3gbk1 = childItem;
                }
            }

            SetDirty();
            CdaSurDgnLocationLinksDbcListView2.RefreshData();
        }

        /// <summary>
        /// Builds treatment-complication links from EHR_RUS_RVU1ATM49N entries. A single pick adds
        /// one link; a multi-pick adds one link per row, in the order the QueryResult lists them.
        /// </summary>
        private void CdaSurDgnCompLinksDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            StandardListFormParameters listParams = new StandardListFormParameters();
            listParams.Entity = "EHR.EHR_RUS_RVU1ATM49N";
            listParams.MultiSelect = true;
            listParams.ShowFilterBar = true;

            object obj = PriteTra.Processes.UI.OpenListProcess.Run(listParams, true);
            if (obj == null) return;


            EHR_RUS_RVU1ATM49N item1 = obj as EHR_RUS_RVU1ATM49N;
            if (item1 != null)
            {
                CDA_SUR_DGN_COMP_LINK link = (CDA_SUR_DGN_COMP_LINK)CdaSurDgn.CdaSurDgnCompLinks.AddNewChild();
                link.EhrRusRvu1atm49n = item1;
            }
            else
            {
                QueryResult result2 = (QueryResult)obj;
                // As in the other handlers, an empty multi-selection leaves the collection and the
                // dirty state unchanged.
                if (result2.Count == 0) return;

                foreach (BaseObject item2 in result2)
                {
                    EHR_RUS_RVU1ATM49N childItem = (EHR_RUS_RVU1ATM49N)item2;
                    CDA_SUR_DGN_COMP_LINK link = (CDA_SUR_DGN_COMP_LINK)CdaSurDgn.CdaSurDgnCompLinks.AddNewChild();
                    link.EhrRusRvu1atm49n = childItem;
                }
            }

            SetDirty();
            CdaSurDgnCompLinksDbcListView2.RefreshData();
        }

        /// <summary>
        /// Links the diagnosis to EHR_RUS_HTZ230 entries through CDA_SUR_DGN_HTZ230_LINK children,
        /// following the same steps as the other add handlers. For example, choosing three rows
        /// adds three links, then marks the form dirty once and refreshes once.
        /// </summary>
        private void CdaSurDgnHtz230LinksDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            StandardListFormParameters listParams = new StandardListFormParameters();
            listParams.Entity = "EHR.EHR_RUS_HTZ230";
            listParams.MultiSelect = true;
            listParams.ShowFilterBar = true;

            object obj = PriteTra.Processes.UI.OpenListProcess.Run(listParams, true);
            if (obj == null) return;


            EHR_RUS_HTZ230 item1 = obj as EHR_RUS_HTZ230;
            if (item1 != null)
            {
                CDA_SUR_DGN_HTZ230_LINK link = (CDA_SUR_DGN_HTZ230_LINK)CdaSurDgn.CdaSurDgnHtz230Links.AddNewChild();
                link.EhrRusHtz230 = item1;
            }
            else
            {
                QueryResult result2 = (QueryResult)obj;
                if (result2.Count == 0) return;

                foreach (BaseObject item2 in result2)
                {
                    EHR_RUS_HTZ230 childItem = (EHR_RUS_HTZ230)item2;
                    CDA_SUR_DGN_HTZ230_LINK link = (CDA_SUR_DGN_HTZ230_LINK)CdaSurDgn.CdaSurDgnHtz230Links.AddNewChild();
                    link.EhrRusHtz230 = childItem;
                }
            }

            // SetDirty and the refresh run once after all links are added, not once per link, so a
            // large selection redraws the list a single time.
            SetDirty();
            CdaSurDgnHtz230LinksDbcListView2.RefreshData();
        }
    }
}
