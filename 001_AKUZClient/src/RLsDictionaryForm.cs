/*
 * Edit form for one R_LS_DICTIONARY record. Each of nine editors is bound to a single attribute:
 * the code, description, goods nomenclature link, Russian and English MNN and TRN names, and two
 * dates.
 */
using System.Windows.Forms;

using PriteTra;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;
using VCLib.Common;
using AKUZ.Common;
using PriteTra.Processes;

namespace AKUZ.Client
{
  public partial class RLsDictionaryForm : AKUZDataForm
  {
    public RLsDictionaryForm()
    {
      InitializeComponent();
    }

    protected override void CustomInitControls()
    {
      // Each editor gets its data path before Connect, so it is registered with the form already
      // knowing which attribute it shows and saves.
      ID_LSAKUZNumBox.SetDataPath(R_LS_DICTIONARY.siaID_LS);
      Connect(this.ID_LSAKUZNumBox);

      DescriptionDbcTextBox.SetDataPath(R_LS_DICTIONARY.siaDescription);
      Connect(this.DescriptionDbcTextBox);

      BillOfGoodsVCLibLinkBox.SetDataPath(R_LS_DICTIONARY.sipBillOfGoods);
      Connect(this.BillOfGoodsVCLibLinkBox);

      MNNDbcTextBox.SetDataPath(R_LS_DICTIONARY.siaMNN);
      Connect(this.MNNDbcTextBox);

      TRNDbcTextBox.SetDataPath(R_LS_DICTIONARY.siaTRN);
      Connect(this.TRNDbcTextBox);

      MNN_EngDbcTextBox.SetDataPath(R_LS_DICTIONARY.siaMNN_Eng);
      Connect(this.MNN_EngDbcTextBox);

      TRN_EngDbcTextBox.SetDataPath(R_LS_DICTIONARY.siaTRN_Eng);
      Connect(this.TRN_EngDbcTextBox);

      DATE_INDateBox.SetDataPath(R_LS_DICTIONARY.siaDATE_IN);
      Connect(this.DATE_INDateBox);

      DATE_EXDateBox.SetDataPath(R_LS_DICTIONARY.siaDATE_EX);
      Connect(this.DATE_EXDateBox);
    }

    private R_LS_DICTIONARY RLsDictionary
    {
      get
      {
        // Casts the form's current data object; a different type throws InvalidCastException.
        return (R_LS_DICTIONARY)this.DataObjectAtPath;
      }
    }
  }
}
