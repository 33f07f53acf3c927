/*
 * Edits a CDA_SECTION_RESINFO_TELE object: CustomInitControls binds the MKB code box and two text
 * boxes to its attributes, and picking an MKB entry overwrites the conclusion with that entry's
 * name.
 */
using PriteTra.Expression;

namespace AKUZ.Client
{
    using System;
    using System.Windows.Forms;
    using PriteTra.UI;
    using PriteTra.UI.Common;
    using AKUZ.Entities;
    using System.Drawing.Drawing2D;
    using VCLib.Entities;


    public partial class CdaSectionResinfoTeleForm : AKUZDataForm
    {
        public CdaSectionResinfoTeleForm()
        {
            InitializeComponent();
        }

        #region Properties

        private CDA_SECTION_RESINFO_TELE CdaSectionResinfoTele
        {
            get
            {
                // A direct cast, so a bound object of any other type throws InvalidCastException.
                return (CDA_SECTION_RESINFO_TELE) this.DataObjectAtPath;
            }
        }

        #endregion

        #region OverridedMethods

        protected override void CustomInitControls()
        {
            MkbCodeLinkBox.SetDataPath( CDA_SECTION_RESINFO_TELE.siaMkbCode);
            // Requests the MKB name along with the code, so the edit handler can read it from
            // SelectedObject.
            MkbCodeLinkBox.FetchAttributes = new PathsCollection( MKB.siaName);
            Connect( MkbCodeLinkBox);

            ConclusionDbcTextBox.SetDataPath( CDA_SECTION_RESINFO_TELE.siaConclusion);
            Connect( ConclusionDbcTextBox);

            RecommendationsDbcTextBox.SetDataPath( CDA_SECTION_RESINFO_TELE.siaRecommendations);
            Connect( RecommendationsDbcTextBox);
        }

        #endregion

        #region EventHandlers

        private void MkbVCLibLinkBox_OnEdited( object sender, EventArgs e)
        {
            MKB vMkb = (MKB) MkbCodeLinkBox.SelectedObject;
            // A null selection leaves the conclusion unchanged.
            if( vMkb != null)
            {
                // Replaces any conclusion text already entered; the value goes to the data object,
                // not the control, so RefreshData is needed to show it.
                CdaSectionResinfoTele.Conclusion.Value = vMkb.Name.Value;
                ConclusionDbcTextBox.RefreshData();
            }
        }

        #endregion
    }
}
