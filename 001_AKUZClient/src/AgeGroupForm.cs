/*
 * Edits an age-group record. CustomInitControls binds each designer-created editor to one
 * AGE_GROUP field with SetDataPath and then registers it with Connect, always setting the path
 * first. The criteria editor is also given the entity name AKUZ.AMBULANCE_EVENT before it is
 * connected.
 */
using System.Windows.Forms;

using PriteTra;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;
using PriteTra.Metadata;
using PriteTra.Core;

namespace AKUZ.Client
{
  /// <summary>
  /// Редактор для справочника "Возрастная группа"
  /// </summary>
  public partial class AgeGroupForm : AKUZDataForm
  {
    /// <summary>
    /// Casts the form's current data object. A non-null object of another type throws
    /// InvalidCastException.
    /// </summary>
    private AKUZ.Entities.AGE_GROUP AgeGroup
    {
      get
      {
        return (AKUZ.Entities.AGE_GROUP)DataObjectAtPath;
      }
    }

    public AgeGroupForm()
    {
      InitializeComponent();
    }

    #region Methods

    /// <summary>
    /// Five editors are bound here. The labels and the panel stay unbound.
    /// </summary>
    protected override void CustomInitControls()
    {
      CodeDbcTextBox.SetDataPath(AKUZ.Entities.AGE_GROUP.siaCode);
      Connect(CodeDbcTextBox);
      dbcFilterEditor1.SetDataPath(AKUZ.Entities.AGE_GROUP.siaCriteria);
      dbcFilterEditor1.EntName = "AKUZ.AMBULANCE_EVENT";
      Connect(dbcFilterEditor1);
      DateAddVCLibDateBox.SetDataPath(AKUZ.Entities.AGE_GROUP.siaDateAdd);
      Connect(DateAddVCLibDateBox);
      DateRemoveVCLibDateBox.SetDataPath(AKUZ.Entities.AGE_GROUP.siaDateRemove);
      Connect(DateRemoveVCLibDateBox);
      NameDbcTextBox.SetDataPath(AKUZ.Entities.AGE_GROUP.siaName);
      Connect(NameDbcTextBox);
    }

    #endregion
  }
}
