/*
 * Edit form for a prosthesis recommendation record: a link box, a text box and a check box are
 * each bound to one attribute path of the record and then registered with the form through
 * Connect.
 */
using System.Windows.Forms;

using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.ObjectSearch;

using VCLib.Client;
using VCLib.Common;
using VCLib.Expressions;

using AKUZ.Common;
using AKUZ.Entities;

using VCLib.SDProcessing.Entities;

namespace AKUZ.Client
{
   public partial class CdaNameRecProsthesisForm : AKUZDataForm
   {
      public CdaNameRecProsthesisForm()
      {
         InitializeComponent();
      }
      
      CDA_NAME_REC_PROSTHESIS CdaNameRecProsthesis => (CDA_NAME_REC_PROSTHESIS)DataObjectAtPath;

      /// <summary>
      /// Each control receives its data path before Connect registers it.
      /// </summary>
      protected override void CustomInitControls()
      {

         EhrRus9pdrcq63tvVCLibLinkBox.SetDataPath(CDA_NAME_REC_PROSTHESIS.sipEhrRus9pdrcq63tv);
         Connect(EhrRus9pdrcq63tvVCLibLinkBox);

         RecExecutorDbcTextBox.SetDataPath(CDA_NAME_REC_PROSTHESIS.siaRecExecutor);
         Connect(RecExecutorDbcTextBox);

         RecMarkDbcCheckBox.SetDataPath(CDA_NAME_REC_PROSTHESIS.siaRecMark);
         Connect(RecMarkDbcCheckBox);

      }
   }
}
