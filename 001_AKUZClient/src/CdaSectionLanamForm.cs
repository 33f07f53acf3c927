/*
 * Data-entry form for a CDA_SECTION_LANAM object, taken from the base form's DataObjectAtPath.
 * CustomInitControls binds one text box to an attribute and three list views to child collections,
 * then registers each control with Connect. Each list view shows one column, read from a name
 * attribute through the item's reference.
 */
using System.Windows.Forms;

using PriteTra;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Controls.Dialogs;
using PriteTra.Controls.ObjectList;
using PriteTra.Expression;
using PriteTra.Expression.Construct;
using PriteTra.Common;
using PriteTra.Logic;
using PriteTra.Data;
using PriteTra.DocML;
using VCLib.Entities;
using EHR.Entities;
using OBSC.Entities;
using PHARM.Entities;
using STOR.Entities;
using FIAS.Entities;
using VMP.Entities;
using SELSARIA.Entities;
using AKUZ.Entities;
using EHR.EHR_RUS_EMD008Enums;
using PriteTra.UI.Containers;

namespace AKUZ.Client
{
	public partial class CdaSectionLanamForm : AKUZDataForm
	{
		/// <summary>
		/// The explicit cast throws InvalidCastException if the base data object is of another
		/// type; a null passes through as null.
		/// </summary>
		private CDA_SECTION_LANAM CdaSectionLanam
		{
			get { return (CDA_SECTION_LANAM)base.DataObjectAtPath; }
		}

		public CdaSectionLanamForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			// The text box takes the attribute directly, while the list views below are given a
			// Path built around the collection.
			AnamnezDbcTextBox.SetDataPath(CDA_SECTION_LANAM.siaAnamnez);
			Connect(AnamnezDbcTextBox);

			CdaDisabilitysDbcListView2.SetDataPath(new Path(CDA_SECTION_LANAM.sicCdaDisabilitys));
			Connect(CdaDisabilitysDbcListView2);

			CdaDangerousSocialFactorssVcLibListView.SetDataPath(new Path(CDA_SECTION_LANAM.sicCdaDangerousSocialFactorss));
			// The column path has two steps, from each collection item through its reference to
			// siaNameEHR.
			CdaDangerousSocialFactorssVcLibListView.Attributes = new PathsList(new Path(CDA_DANGEROUS_SOCIAL_FACTORS.sipEhrRusDng358, EHR_RUS_DNG358.siaNameEHR));
			// ParentPath is only the reference step, the first step of the column path above.
			CdaDangerousSocialFactorssVcLibListView.ParentPath = new Path(CDA_DANGEROUS_SOCIAL_FACTORS.sipEhrRusDng358);
			Connect(CdaDangerousSocialFactorssVcLibListView);
			// Same three settings as the list above, with this collection's own reference and name
			// attribute.
			CdaHarmfulProductionFactorssVcLibListView.SetDataPath(new Path(CDA_SECTION_LANAM.sicCdaHarmfulProductionFactorss));
			CdaHarmfulProductionFactorssVcLibListView.Attributes = new PathsList(new Path(CDA_HARMFUL_PRODUCTION_FACTORS.sipEhrRusPrf26, EHR_RUS_PRF26.siaNameEHR));
			CdaHarmfulProductionFactorssVcLibListView.ParentPath = new Path(CDA_HARMFUL_PRODUCTION_FACTORS.sipEhrRusPrf26);
			Connect(CdaHarmfulProductionFactorssVcLibListView);
			// Same pattern again for the third collection, registered by Connect as its last step.
			CdaBadHabitsAndAddictionssVcLibListView.SetDataPath(new Path(CDA_SECTION_LANAM.sicCdaBadHabitsAndAddictionss));
			CdaBadHabitsAndAddictionssVcLibListView.Attributes = new PathsList(new Path(CDA_BAD_HABITS_AND_ADDICTIONS.sipEhrRusHbt180, EHR_RUS_HBT180.siaNameEHR));
			CdaBadHabitsAndAddictionssVcLibListView.ParentPath = new Path(CDA_BAD_HABITS_AND_ADDICTIONS.sipEhrRusHbt180);
			Connect(CdaBadHabitsAndAddictionssVcLibListView);
		}
    }
}
