/*
 * Binds each editor on this form to one field of a CDA_DROPOUT_STAY_DEPARTINFO object:
 * CustomInitControls gives every control its data path and then passes it to Connect. When the MKB
 * code box reports an edit, the handler writes the selected MKB entry's name into the bound
 * object's description, or clears it, and then redraws the description box. Both the handler and
 * the CdaDropoutStayDepartinfo property depend on the form being bound to a
 * CDA_DROPOUT_STAY_DEPARTINFO object.
 */
using System;
using PriteTra.Expression;
using PriteTra.UI.Common;
using PriteTra.UI;
using AKUZ.Entities;
using EHR.Entities;

namespace AKUZ.Client
{
  /// <summary>
  /// Форма сведения о пребывании пациента в отделении при отказе от лечения
  /// </summary>
  public partial class CdaDropoutStayDepartinfoForm : AKUZDataForm
  {
    #region инициализация компонентов

    /// <summary>
    /// Инициализация компонентов
    /// </summary>
    protected override void CustomInitControls()
    {
      // AdmissionDateVCLibDateBox -> CDA_DROPOUT_STAY_DEPARTINFO.siaAdmissionDate
      AdmissionDateVCLibDateBox.SetDataPath(CDA_DROPOUT_STAY_DEPARTINFO.siaAdmissionDate);
      // The same two steps repeat for every field below: the data path is set first, then the
      // control is connected.
      Connect(AdmissionDateVCLibDateBox);

      // TransferOrDischargeDateVCLibDateBox -> CDA_DROPOUT_STAY_DEPARTINFO.siaTransferOrDischargeDate
      TransferOrDischargeDateVCLibDateBox.SetDataPath(CDA_DROPOUT_STAY_DEPARTINFO.siaTransferOrDischargeDate);
      Connect(TransferOrDischargeDateVCLibDateBox);

      // PostVCLibLinkBox -> CDA_DROPOUT_STAY_DEPARTINFO.sipPost
      PostVCLibLinkBox.SetDataPath(CDA_DROPOUT_STAY_DEPARTINFO.sipPost);
      Connect(PostVCLibLinkBox);

      // DivisionVCLibLinkBox -> CDA_DROPOUT_STAY_DEPARTINFO.sipDivision
      DivisionVCLibLinkBox.SetDataPath(CDA_DROPOUT_STAY_DEPARTINFO.sipDivision);
      Connect(DivisionVCLibLinkBox);

      // EhrRusFnjc2avcapVCLibLinkBox -> CDA_DROPOUT_STAY_DEPARTINFO.sipEhrRusFnjc2avcap
      EhrRusFnjc2avcapVCLibLinkBox.SetDataPath(CDA_DROPOUT_STAY_DEPARTINFO.sipEhrRusFnjc2avcap);
      Connect(EhrRusFnjc2avcapVCLibLinkBox);
      
      // MkbCodeDbcTextBox -> CDA_DROPOUT_STAY_DEPARTINFO.siaMkbCode
      MkbCodeDbcTextBox.SetDataPath(CDA_DROPOUT_STAY_DEPARTINFO.siaMkbCode);
      Connect(MkbCodeDbcTextBox);

      // MkbDescDbcTextBox -> CDA_DROPOUT_STAY_DEPARTINFO.siaMkbDesc
      MkbDescDbcTextBox.SetDataPath(CDA_DROPOUT_STAY_DEPARTINFO.siaMkbDesc);
      Connect(MkbDescDbcTextBox);

      // BedDaysCountAKUZNumBox -> CDA_DROPOUT_STAY_DEPARTINFO.siaBedDaysCount
      BedDaysCountAKUZNumBox.SetDataPath(CDA_DROPOUT_STAY_DEPARTINFO.siaBedDaysCount);
      // The designer limits this box to values from 0 to 100.
      Connect(BedDaysCountAKUZNumBox);

      // EhrRusS0JLHGTLBJVCLibLinkBox -> CDA_DROPOUT_STAY_DEPARTINFO.sipEhrRusS0JLHGTLBJ
      EhrRusS0JLHGTLBJVCLibLinkBox.SetDataPath(CDA_DROPOUT_STAY_DEPARTINFO.sipEhrRusS0JLHGTLBJ);
      // The criterion compares siaIdEHR with the constant 565. It is assigned before Connect, like
      // the data path.
      EhrRusS0JLHGTLBJVCLibLinkBox.HiddenFilter = new Criterion(EHR_RUS_S0JLHGTLBJ.siaIdEHR, new ConstOperand(565));
      Connect(EhrRusS0JLHGTLBJVCLibLinkBox);
    }

    #endregion

    #region Реализация свойсв и методов

    /// <summary>
    /// Сведения о пребывании пациента в отделении
    /// </summary>
    private CDA_DROPOUT_STAY_DEPARTINFO CdaDropoutStayDepartinfo
    {
      // The cast throws if the bound object is of another type.
      get { return (CDA_DROPOUT_STAY_DEPARTINFO)DataObjectAtPath; }
    }

    #endregion

    /// <summary>
    /// cоздает новый экземпляр <see cref="CdaDropoutStayDepartinfoForm"/>
    /// </summary>
    public CdaDropoutStayDepartinfoForm()
    {
      // Also subscribes MkbCodeDbcTextBox_OnEdited to the code box's OnEdited event.
      InitializeComponent();
    }

    private void MkbCodeDbcTextBox_OnEdited(object sender, EventArgs e)
    {
      // The is test is false for null, so an emptied code box also clears the description.
      if (MkbCodeDbcTextBox.DataObject is MKB)
        CdaDropoutStayDepartinfo.MkbDesc.Value = ((MKB) MkbCodeDbcTextBox.DataObject).Name.Value;
      else
        CdaDropoutStayDepartinfo.MkbDesc.IsNull = true;
      // The model was changed directly, so the box is refreshed to show the new value.
      MkbDescDbcTextBox.RefreshData();
    }

  }
}
