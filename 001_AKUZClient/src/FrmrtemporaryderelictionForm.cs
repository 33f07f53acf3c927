/*
 * Edits an FRMR_temporaryDereliction entity through a read-only reason id box, a link box to an
 * EHR_RUS_5BU8K7IM6P reason record, and begin and end dates. A static table keyed by control name
 * tells the shared edit handler which FRMR attribute to fill and which id attribute to copy from
 * the linked record. Choosing a reason writes its IdEHR into reasonId, and clearing the reason
 * sets reasonId to null.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Client;
using VCLib.Entities;

using EHR.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Configured user control for <see cref = "AKUZ.Entities.FRMR_temporaryDereliction" /> object.
    /// </summary>
    public partial class FrmrtemporaryderelictionForm : AKUZDataForm
    {
        /// <summary>
        /// Pairs the FRMR attribute that receives a value with the EHR attribute that the value is
        /// read from.
        /// </summary>
        struct LinkInfo
        {
            public StepString frmrAttr;
            public StepString ehrIdAttr;
        };

        /// <summary>
        /// Keys must match the Name of each link box wired to vcLibLinkBox_OnEdited. A name missing
        /// here makes the handler throw KeyNotFoundException.
        /// </summary>
        private static Dictionary<string, LinkInfo > dictionary = new Dictionary<string, LinkInfo>()
        {
            {
                "reasonvcLibLinkBox", new LinkInfo()
                {
                    frmrAttr = (StepString)AKUZ.Entities.FRMR_temporaryDereliction.siareasonId,
                    ehrIdAttr = (StepString)EHR_RUS_5BU8K7IM6P.siaIdEHR
                }
            }
        };

        #region Constructors

        /// <summary>
        /// Insance constructor
        /// </summary>
        public FrmrtemporaryderelictionForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Initializes all controls with objects
        /// </summary>
        protected override void CustomInitControls()
        {
            reasonIdAKUZNumBox.SetDataPath(AKUZ.Entities.FRMR_temporaryDereliction.siareasonId);
            Connect(reasonIdAKUZNumBox);
            reasonvcLibLinkBox.SetDataPath(AKUZ.Entities.FRMR_temporaryDereliction.sipreason);
            Connect(reasonvcLibLinkBox);
            // Fetches the reason's IdEHR, which the handler copies, along with its display name.
            reasonvcLibLinkBox.FetchAttributes = new PathsCollection(EHR_RUS_5BU8K7IM6P.siaIdEHR);
            reasonvcLibLinkBox.FetchAttributes.Add(Step.SSDisplayName);
            beginDateVCLibDateBox.SetDataPath(AKUZ.Entities.FRMR_temporaryDereliction.siabeginDate);
            Connect(beginDateVCLibDateBox);
            endDateVCLibDateBox.SetDataPath(AKUZ.Entities.FRMR_temporaryDereliction.siaendDate);
            Connect(endDateVCLibDateBox);
        }

	    private void vcLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            // The as-cast skips senders that are not link boxes instead of throwing.
            VCLibLinkBox linkBox = sender as VCLibLinkBox;
            if (linkBox != null)
            {
                BaseObject refTable =
                    DataObjectAtPath.GetAttribute(linkBox.DataPath) as BaseObject;

                if(refTable == null) 
                {
                    DataObjectAtPath.SetAttribute(dictionary[linkBox.Name].frmrAttr, null);
                }
                else
                {
                    DataObjectAtPath.SetAttribute(dictionary[linkBox.Name].frmrAttr,
                        refTable.GetAttribute(dictionary[linkBox.Name].ehrIdAttr));
                }
                // Redraws the controls so the read-only reasonIdAKUZNumBox shows the value just
                // set.
                RefreshData();
            }
        }

        #endregion

    }   // class FrmrtemporaryderelictionForm

}   // namespace AKUZ.Client
