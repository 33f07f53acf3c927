/*
 * Binds the laboratory-results section editor to a CDA_SECTION_RESLAB_CHEM_TOX object. A text box
 * holds the research grouping and a list view holds the lab research records, and each gets its
 * data path before being passed to Connect.
 */
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Common.Log;
using AKUZ.Common;
using AKUZ.Entities;
using VCLib.Client;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Entities.Common;
using PriteTra.Context;
using PriteTra.Entity;
using VCLib.Entities.Attribute;
using VCLib.Expressions;

namespace AKUZ.Client
{
	public partial class CdaSectionReslabChemToxForm : AKUZDataForm
	{
		private CDA_SECTION_RESLAB_CHEM_TOX CdaSectionReslabChemTox { get { return (CDA_SECTION_RESLAB_CHEM_TOX)DataObjectAtPath; } }
		
		public CdaSectionReslabChemToxForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			ResearchGroupDbcTextBox.SetDataPath(CDA_SECTION_RESLAB_CHEM_TOX.siaResearchGroup);
			Connect(ResearchGroupDbcTextBox);
			// The list view's path is built as a new Path around the collection member, while the
			// text box above takes its member directly.
			CdaLabResearchChemToxsDbcListView2.SetDataPath(new Path(CDA_SECTION_RESLAB_CHEM_TOX.sicCdaLabResearchChemToxs));
			Connect(CdaLabResearchChemToxsDbcListView2);
		}
	}
}
