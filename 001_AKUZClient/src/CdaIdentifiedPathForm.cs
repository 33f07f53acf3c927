/*
 * Binds the designer-created link box and multiline text box to the sipEhrRusS1MBEGI1T7 and
 * siaPathDescr fields of CDA_IDENTIFIED_PATH, then passes each control to Connect.
 */
using PriteTra.Utils;
using System.Windows.Forms;
using PriteTra.UI.Common;
using PriteTra.Client;
using PriteTra.Entity.Common;
using G = PriteTra.UI;
using PriteTra.UI;
using PriteTra.Entity;
using PriteTra.Expression;
using PriteTra.Diagnostics;
using PriteTra.Debug;
using PriteTra.Filters;
using PriteTra.UI.Security;
using VCLib;

using AKUZ.Entities;

namespace AKUZ.Client
{
  public partial class CdaIdentifiedPathForm : AKUZDataForm
  {
    /// <summary>
    /// Casts DataObjectAtPath on every read, so a non-null object of another type throws
    /// InvalidCastException.
    /// </summary>
    private CDA_IDENTIFIED_PATH CdaIdentifiedPath { get { return (CDA_IDENTIFIED_PATH)DataObjectAtPath; } }
    
    public CdaIdentifiedPathForm()
    {
      InitializeComponent();
    }

    protected override void CustomInitControls()
    {
      // Each control gets its data path before it is passed to Connect.
      EhrRusS1MBEGI1T7VCLibLinkBox.SetDataPath((CDA_IDENTIFIED_PATH.sipEhrRusS1MBEGI1T7));
      Connect(EhrRusS1MBEGI1T7VCLibLinkBox);

      PathDescrDbcTextBox.SetDataPath((CDA_IDENTIFIED_PATH.siaPathDescr));
      Connect(PathDescrDbcTextBox);
      
    }
  }
}
