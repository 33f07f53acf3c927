/*
 * Edit form for a linked-documents section: a single list view is bound to the section's
 * collection path and registered with the form.
 */
using System.Windows.Forms;

using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.ObjectSearch;
using PriteTra.DataAccess;

using VCLib.Client;
using VCLib.Common;
using VCLib.Expressions;

using AKUZ.Common;
using AKUZ.Entities;

using VCLib.SDProcessing.Entities;

namespace AKUZ.Client
{
   public partial class CdaSectionLinkdocsCivilForm : AKUZDataForm
   {
      public CdaSectionLinkdocsCivilForm()
      {
         InitializeComponent();
      }
      
      CDA_SECTION_LINKDOCS_CIVIL CdaSectionLinkdocsCivil => (CDA_SECTION_LINKDOCS_CIVIL)DataObjectAtPath;

      /// <summary>
      /// The data path is set before Connect registers the list.
      /// </summary>
      protected override void CustomInitControls()
      {
         CdaLinkdocsCivilsDbcListView2.SetDataPath(CDA_SECTION_LINKDOCS_CIVIL.sicCdaLinkdocsCivils);
         Connect(CdaLinkdocsCivilsDbcListView2);
      }
   }
}
