/*
 * Binds the controls of a section form to a CDA_SECTION_LABODELI_RENMEZO object: one reference
 * link box, three number boxes and a list of newborn children. In CustomInitControls each control
 * is attached with SetDataPath and then Connect.
 */
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Dbc.Client;
using PriteTra.Expression;
using PriteTra.Log;
using PriteTra.Processes.ProcessManager;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Queries;

using EHR.Entities;
using EHR.Client;
using EHR.UI.Reports;
using FIAS.Entities;
using AKUZ.Entities;
using AKUZ.QueryStrings;

namespace AKUZ.Client
{
    public partial class CdaSectionLabodeliRenmezoForm: AKUZDataForm
    {
        #region Constructor
        public CdaSectionLabodeliRenmezoForm()
            : base()
        {
            InitializeComponent();
        }
        #endregion Constructor
        #region Init
        
		/// <summary>
		/// Casts DataObjectAtPath on each read; if the bound object is of another type, the cast
		/// throws InvalidCastException.
		/// </summary>
		private CDA_SECTION_LABODELI_RENMEZO CdaSectionLabodeliRenmezo { get { return (CDA_SECTION_LABODELI_RENMEZO)DataObjectAtPath; } }

        protected override void CustomInitControls()
        {
			#region EhrRus5p7qt9v2nbVCLibLinkBox
			EhrRus5p7qt9v2nbVCLibLinkBox.SetDataPath(CDA_SECTION_LABODELI_RENMEZO.sipEhrRus5p7qt9v2nb);

            Connect(EhrRus5p7qt9v2nbVCLibLinkBox);
			#endregion

			#region NewBornCountAKUZNumBox
			NewBornCountAKUZNumBox.SetDataPath(CDA_SECTION_LABODELI_RENMEZO.siaNewBornCount);
			
			Connect(NewBornCountAKUZNumBox);
			#endregion

			#region ChildBirthTermAKUZNumBox
			ChildBirthTermAKUZNumBox.SetDataPath(CDA_SECTION_LABODELI_RENMEZO.siaChildBirthTerm);
			
			Connect(ChildBirthTermAKUZNumBox);
			#endregion

			#region BloodLossVolumeAKUZNumBox
			BloodLossVolumeAKUZNumBox.SetDataPath(CDA_SECTION_LABODELI_RENMEZO.siaBloodLossVolume);
			
			Connect(BloodLossVolumeAKUZNumBox);
			#endregion

			#region CdaNewbornAkeneosVcLibListView
			// The list is bound to the newborn collection member, so each row is one child of that
			// collection.
			CdaNewbornAkeneosVcLibListView.SetDataPath(new Path(CDA_SECTION_LABODELI_RENMEZO.sicCdaNewbornAkeneos));

            // Two paths for the two designer columns: the first follows the newborn's linked
            // C51007 reference to its siaNameEHR, and the second reads siaBirthDate directly from
            // the newborn.
            CdaNewbornAkeneosVcLibListView.Attributes = new PathsList(
                new Path(
                    CDA_NEWBORN_RENMEZO.sipEhrRusC51007,
                    EHR_RUS_C51007.siaNameEHR
                    )
                ,
                new Path(CDA_NEWBORN_RENMEZO.siaBirthDate)

            );
            Connect(CdaNewbornAkeneosVcLibListView);

			#endregion
		}
		#endregion Init
    }
}
