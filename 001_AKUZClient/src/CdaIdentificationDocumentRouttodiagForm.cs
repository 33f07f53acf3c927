/*
 * Edits an identification document belonging to a referral route: CustomInitControls binds six
 * controls to its attributes, and GetRequiredAttributes declares what must be fetched, including
 * data in linked specimen and route sections. When the series or number is edited, the handler
 * rebuilds IdInMIS for each specimen on the same route and marks the form dirty. The extra
 * required paths match the data that handler reads.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Common;
using PriteTra.Data.DbObjectsManager;
using PriteTra.Common.Type;
using PriteTra.UI.ExternalDialogs;
using VCLib.Common;
using VCLib.Expressions;
using PriteTra.UI.DbLinks.Other;
using PriteTra.Reporting.Word.OfficeApp;
using VCLib.Client;
using VCLib.Expressions.Functions;
using VMP.Client;
using VMP.Entities;
using VMP.CommonDesign;
using VMP.CommonDesign.Helpers;
using VMP.CommonDesign.Log.ProgressDialog;
using VMP.CommonDesign.Log.Appenders.Tabular;
using VMP.CommonDesign.Log.Provider;
using AKUZ.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class CdaIdentificationDocumentRouttodiagForm : AKUZDataForm
    {
        public CdaIdentificationDocumentRouttodiagForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Typed view of DataObjectAtPath; the direct cast throws if the form holds a different
        /// object type.
        /// </summary>
        CDA_IDENTIFICATION_DOCUMENT_ROUTTODIAG CdaIdentificationDocumentRouttodiag { get { return (CDA_IDENTIFICATION_DOCUMENT_ROUTTODIAG)this.DataObjectAtPath; } }

        /// <summary>
        /// Each control is given its attribute path and then passed to Connect.
        /// </summary>
        protected override void CustomInitControls()
        {     
            this.EhrRusNn5meatu5tVCLibLinkBox.SetDataPath(CDA_IDENTIFICATION_DOCUMENT_ROUTTODIAG.sipEhrRusNn5meatu5t);
            Connect(this.EhrRusNn5meatu5tVCLibLinkBox);
            this.SeriesDbcTextBox.SetDataPath(CDA_IDENTIFICATION_DOCUMENT_ROUTTODIAG.siaSeries);
            Connect(this.SeriesDbcTextBox);
            this.NumberDbcTextBox.SetDataPath(CDA_IDENTIFICATION_DOCUMENT_ROUTTODIAG.siaNumber);
            Connect(this.NumberDbcTextBox);
            this.IssueDateVCLibDateBox.SetDataPath(CDA_IDENTIFICATION_DOCUMENT_ROUTTODIAG.siaIssueDate);
            Connect(this.IssueDateVCLibDateBox);
            this.IssueOrgNameDbcTextBox.SetDataPath(CDA_IDENTIFICATION_DOCUMENT_ROUTTODIAG.siaIssueOrgName);
            Connect(this.IssueOrgNameDbcTextBox);
            this.IssueOrgCodeAKUZNumBox.SetDataPath(CDA_IDENTIFICATION_DOCUMENT_ROUTTODIAG.siaIssueOrgCode);
            Connect(this.IssueOrgCodeAKUZNumBox);
        }

        /// <summary>
        /// Starts from the base set and adds series and number, plus two paths that leave this
        /// record. Through them the form requests each specimen's collection date and the
        /// repeat-route flag, which SeriesNumberDbcTextBox_OnEdited reads.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection coll = base.GetRequiredAttributes(context);
            coll.Add(new Path(CDA_IDENTIFICATION_DOCUMENT_ROUTTODIAG.siaSeries));
            coll.Add(new Path(CDA_IDENTIFICATION_DOCUMENT_ROUTTODIAG.siaNumber));
            coll.Add(new Path(
                CDA_IDENTIFICATION_DOCUMENT_ROUTTODIAG.sipCdaSectionPatientRouttodiag,
                CDA_SECTION_PATIENT_ROUTTODIAG.sipCdaRouttodiag,
                CDA_ROUTTODIAG.silCdaSectionSpecimensRouttodiag,
                CDA_SECTION_SPECIMENS_ROUTTODIAG.sicCdaSpecimensRouttodiags,
                CDA_SPECIMENS_ROUTTODIAG.siaDateBeginMaterialCollection));
            coll.Add(new Path(
                CDA_IDENTIFICATION_DOCUMENT_ROUTTODIAG.sipCdaSectionPatientRouttodiag,
                CDA_SECTION_SPECIMENS_ROUTTODIAG.sipCdaRouttodiag,
                CDA_ROUTTODIAG.silCdaSectionScoporgRouttodiag,
                CDA_SECTION_SCOPORG_ROUTTODIAG.siaIsRepeatRoute));

            return coll;
        }

        /// <summary>
        /// Wired to OnEdited of both the series and number boxes.
        /// </summary>
        private void SeriesNumberDbcTextBox_OnEdited(object sender, EventArgs e)
        {
            var route = CdaIdentificationDocumentRouttodiag.CdaSectionPatientRouttodiag.CdaRouttodiag;
            var isRepeatRoute = route.CdaSectionScoporgRouttodiag?.IsRepeatRoute?.Value;
            // Nothing is rewritten unless the repeat flag has a value, a number is entered and the
            // route has a specimens section; the series itself is not checked.
            if (isRepeatRoute != null && (!CdaIdentificationDocumentRouttodiag.Number.IsNull) && route.CdaSectionSpecimensRouttodiag != null)
            {
                foreach (var specimen in route.CdaSectionSpecimensRouttodiag.CdaSpecimensRouttodiags)
                {
                    // Specimens with no collection date keep their IdInMIS unchanged.
                    if (!specimen.DateBeginMaterialCollection.IsNull)
                    {
                        string markRepeat = isRepeatRoute.GetValueOrDefault() ? "2" : "1" ;
                        // Example: series 45, number 123456 and a first route give the six yyMMdd
                        // digits of the collection date followed by 145123456.
                        specimen.IdInMIS.Value = specimen.DateBeginMaterialCollection.Value.ToString("yyMMdd") + markRepeat +
                            CdaIdentificationDocumentRouttodiag.Series.Value + CdaIdentificationDocumentRouttodiag.Number.Value;
                    }
                }
                // Runs once the conditions hold, even if no specimen had a date.
                SetDirty();
            }
        }
    }
}
