/*
 * Binds a delivery-section record, read through DataObjectAtPath, to the form's number and lookup
 * boxes, and reacts to two edits. CustomInitControls gives each box its data path and fetch
 * attributes, then calls Connect. When the post changes, a "фельдшер" or "врач" pattern is chosen
 * from the post's linked name, and the first matching EHR_RUS_ANHCO4HVBO record is stored. When
 * the delivery type changes to a name containing "одноплодные роды", the child count is set to 1.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using EHR.Entities;
using AKUZ.MessageObjects;
namespace AKUZ.Client
{
    public partial class CdaSectionLabodeliForm : AKUZDataForm
    {
        /// <summary>
        /// A direct cast, so this throws if DataObjectAtPath holds an object of another type.
        /// </summary>
        private CDA_SECTION_LABODELI CdaSectionLabodeli
        {
            get { return (CDA_SECTION_LABODELI)DataObjectAtPath; }
        }
        private readonly Query _queryForEhrRusanhco;
        public CdaSectionLabodeliForm()
        {
            // The query is built once, limited to one row with only id and name, and reused by
            // PostVCLibLinkBox_OnEdited, which replaces only its Condition on each edit.
            Query queryForEhrRusanhco = new Query("EHR.EHR_RUS_ANHCO4HVBO");
            queryForEhrRusanhco.Top = 1;
            queryForEhrRusanhco.ReturnAttributes = new PathsCollection { EHR_RUS_ANHCO4HVBO.siaIdEHR, EHR_RUS_ANHCO4HVBO.siaNameEHR };
            _queryForEhrRusanhco = queryForEhrRusanhco;
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            FirstContactDateAKUZNumBox.SetDataPath(CDA_SECTION_LABODELI.lanlenorFirstContactDate);
            Connect(FirstContactDateAKUZNumBox);

            TermNumBox.SetDataPath(CDA_SECTION_LABODELI.lanlenorTermOfDelivery);
            Connect(TermNumBox);
            

			EhrRusAnhco4hvboVCLibLinkBox.SetDataPath(CDA_SECTION_LABODELI.sipEhrRusAnhco4hvbo);
            EhrRusAnhco4hvboVCLibLinkBox.FetchAttributes = new PathsCollection { EHR_RUS_ANHCO4HVBO.siaIdEHR, EHR_RUS_ANHCO4HVBO.siaNameEHR };
			Connect(EhrRusAnhco4hvboVCLibLinkBox);

			PostVCLibLinkBox.SetDataPath(CDA_SECTION_LABODELI.sipPost);
			PostVCLibLinkBox.FetchAttributes = new PathsCollection { CDARequiredAttribrutes.GetRequiredAttributesOfPost() };
			// Matches each post through resource, division and branch to the main organisation set
			// in LocalConfiguration.LpuMain.
			PostVCLibLinkBox.PreferredFilter = new Criterion(
							new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), 
							new BaseObjectOperand(LocalConfiguration.LpuMain, null));
			Connect(PostVCLibLinkBox);

            EhrRusNoterddv83VCLibLinkBox.SetDataPath(CDA_SECTION_LABODELI.sipEhrRusNoterddv83);
            EhrRusNoterddv83VCLibLinkBox.FetchAttributes = new PathsCollection { EHR_RUS_NOTERDDV83.siaIdEHR, EHR_RUS_NOTERDDV83.siaNameEHR };
			Connect(EhrRusNoterddv83VCLibLinkBox);
            
            ChildCountAKUZNumBox.SetDataPath(CDA_SECTION_LABODELI.lanlenorChildCount);
            Connect(ChildCountAKUZNumBox);

            EhrRus2PGIN0J8K4VCLibLinkBox.SetDataPath(CDA_SECTION_LABODELI.sipEhrRus2pgin0j8k4);
            EhrRus2PGIN0J8K4VCLibLinkBox.FetchAttributes = new PathsCollection { EHR_RUS_2PGIN0J8K4.siaIdEHR, EHR_RUS_2PGIN0J8K4.siaNameEHR };
			Connect(EhrRus2PGIN0J8K4VCLibLinkBox);

        }

        private void PostVCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            if (CdaSectionLabodeli.Post != null)
			{
                if (CdaSectionLabodeli.Post.EhrRus7pjsam6gjm != null)
                {
                    string filter;
                    // Pattern choice: "акушер" together with "фельдшер", or "акушер" without
                    // "врач", gives "%фельдшер%"; "акушер" with "врач" only gives "%врач%". For
                    // example, "врач акушер-гинеколог" gives "%врач%". A name with neither
                    // "акушер" nor "фельдшер" returns here, skipping both refreshes below.
                    if (CdaSectionLabodeli.Post.EhrRus7pjsam6gjm.NameEHR.Value.Contains("акушер"))
                    {
                        filter = CdaSectionLabodeli.Post.EhrRus7pjsam6gjm.NameEHR.Value.Contains("фельдшер") || !CdaSectionLabodeli.Post.EhrRus7pjsam6gjm.NameEHR.Value.Contains("врач")  
                            ? "%фельдшер%" 
                            : "%врач%";
                    }
                    else if (CdaSectionLabodeli.Post.EhrRus7pjsam6gjm.NameEHR.Value.Contains("фельдшер"))
                    {
                        filter = "%фельдшер%";
                    }
                    else
                    {
                        return;
                    }

                    _queryForEhrRusanhco.Condition = new Criterion(
                                                        new Path(EHR_RUS_ANHCO4HVBO.siaNameEHR),
                                                        new ConstOperand(filter),
                                                        CriterionOperator.Like);

                    // Run is called a second time to take the record. With no match, the previous
                    // value stays in place.
                    if (_queryForEhrRusanhco.Run().Count > 0)
                    {
                        CdaSectionLabodeli.EhrRusAnhco4hvbo = _queryForEhrRusanhco.Run()[0] as EHR_RUS_ANHCO4HVBO;
                    }
                }
			}
			else
			{
				// Clearing the post also clears the linked value, so that a stale value does not
				// remain.
				CdaSectionLabodeli.EhrRusAnhco4hvbo = null;
			}
            // Both boxes are refreshed so they show the values changed above. This also happens
            // when the post has no linked record.
            PostVCLibLinkBox.RefreshData();
			EhrRusAnhco4hvboVCLibLinkBox.RefreshData();
		}

        private void EhrRusNoterddv83VCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            // Loads the delivery type's name before reading it, so that the Contains test below
            // sees the current value.
            CdaSectionLabodeli.FetchAttributes = new PathsCollection { new Path(CDA_SECTION_LABODELI.sipEhrRusNoterddv83, EHR_RUS_NOTERDDV83.siaNameEHR) };
            CdaSectionLabodeli.Fetch(false);
            if (CdaSectionLabodeli.EhrRusNoterddv83?.NameEHR != null 
                    && CdaSectionLabodeli.EhrRusNoterddv83.NameEHR.Value.Contains("одноплодные роды"))
            {
                // Only this case changes the count, and it goes in through the box's Text. Any
                // other delivery type leaves the existing count as it is.
                ChildCountAKUZNumBox.Text = "1";
            }
        }
    }
}
