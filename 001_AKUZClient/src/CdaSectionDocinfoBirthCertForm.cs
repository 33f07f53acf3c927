/*
 * Edits the document-info section of a birth certificate and builds its series and number. The
 * first RefreshData reads the number range, series and reserve digit from the medical
 * organisation's settings, falling back to server-wide configuration, and caches any number
 * already stored. RequestNumberButton_Click checks those values, builds a key with GetNumberKey,
 * and reuses the cached number for that key or adds the counter value for the key to beginRange.
 * When a range is configured, changing the consent value or the year of the execute date clears
 * the number so that a new one must be requested.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.Collections.Generic;

using AKUZ.Entities;

using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
  public partial class CdaSectionDocinfoBirthCertForm : AKUZDataForm
  {
    private CDA_SECTION_DOCINFO_BIRTH_CERT CdaSectionDocinfoBirthCert { get { return (CDA_SECTION_DOCINFO_BIRTH_CERT)DataObjectAtPath; } }
    /// <summary>
    /// Caches numbers by key for the life of the form, so a repeated request with the same year,
    /// consent value and range gets the same number back and does not draw another counter value.
    /// </summary>
    private Dictionary<string, string> numberByNumberKey = new Dictionary<string, string>();
    /// <summary>
    /// Settings are read and the cache seeded only on the first RefreshData; later refreshes just
    /// reload the bound controls.
    /// </summary>
    private bool firstRefresh = true;
    /// <summary>
    /// Lets ExecuteDateVCLibDateBox_OnEdited detect a change of year; it is set to 0 when the date
    /// is cleared.
    /// </summary>
    private int prevExecuteDateYear;
    private int beginRange;
    private int endRange;
    /// <summary>
    /// A single digit, checked to be 0 to 9, placed between the consent value and the two-digit
    /// year.
    /// </summary>
    private int secondRank;
    /// <summary>
    /// When true, GetNumberKey leaves out the organisation code, so one key covers every
    /// organisation using the server-wide range.
    /// </summary>
    private bool rangeFromServer;
    private string seria;

    public CdaSectionDocinfoBirthCertForm()
    {
      InitializeComponent();
    }

    protected override void CustomInitControls()
    {
      DocumentSeriaDbcTextBox.SetDataPath(CDA_SECTION_DOCINFO_BIRTH_CERT.siaDocSeria);
      Connect(DocumentSeriaDbcTextBox);

      NumberDocumentDbcTextBox.SetDataPath(CDA_SECTION_DOCINFO_BIRTH_CERT.siaNumberDocument);
      Connect(NumberDocumentDbcTextBox);

      ExecuteDateVCLibDateBox.SetDataPath(CDA_SECTION_DOCINFO_BIRTH_CERT.siaExecuteDate);
      Connect(ExecuteDateVCLibDateBox);

      ConsentElectDocDbcComboBoxTbl.SetDataPath(CDA_SECTION_DOCINFO_BIRTH_CERT.sichConsentElectDoc);
      Connect(ConsentElectDocDbcComboBoxTbl);
    }

    public override void RefreshData()
    {
      base.RefreshData();

      if (firstRefresh)
      {
        // The range comes from organisation settings only when both bounds are set; otherwise both
        // come from server configuration. The series and reserve digit fall back separately.
        if (!AKUZ.Entities.LocalConfiguration.LpuSettings.CdaBirthCertificateNumberBegin.IsNull &&
          !AKUZ.Entities.LocalConfiguration.LpuSettings.CdaBirthCertificateNumberEnd.IsNull)
        {
          beginRange = AKUZ.Entities.LocalConfiguration.LpuSettings.CdaBirthCertificateNumberBegin.Value;
          endRange = AKUZ.Entities.LocalConfiguration.LpuSettings.CdaBirthCertificateNumberEnd.Value;
        }
        else
        {
          beginRange = AKUZ.Entities.LocalConfiguration.BeginRangeCdaBirthCertificate;
          endRange = AKUZ.Entities.LocalConfiguration.EndRangeCdaBirthCertificate;
          rangeFromServer = true;
        }

        if (!AKUZ.Entities.LocalConfiguration.LpuSettings.CdaBirthCertificateSeria.IsEmpty)
          seria = AKUZ.Entities.LocalConfiguration.LpuSettings.CdaBirthCertificateSeria.Value;
        else
          seria = AKUZ.Entities.LocalConfiguration.SeriaCdaBirthCertificate;

        if (!AKUZ.Entities.LocalConfiguration.LpuSettings.CdaBirthCertificateSecondRank.IsNull)
          secondRank = AKUZ.Entities.LocalConfiguration.LpuSettings.CdaBirthCertificateSecondRank.Value;
        else
          secondRank = AKUZ.Entities.LocalConfiguration.SecondRankCdaBirthCertificate;

        // Passing true suppresses the message box, because a refresh must not prompt the user when
        // the date or consent value is still empty.
        string numberKey = GetNumberKey(true);
        if (!CdaSectionDocinfoBirthCert.NumberDocument.IsEmpty && numberKey != null && !numberByNumberKey.ContainsKey(numberKey))
          numberByNumberKey.Add(numberKey, CdaSectionDocinfoBirthCert.NumberDocument.Value);

        if (!CdaSectionDocinfoBirthCert.ExecuteDate.IsNull)
          prevExecuteDateYear = CdaSectionDocinfoBirthCert.ExecuteDate.Value.Year;

        // An end of 0 means no range is configured, so series and number become editable by hand
        // and the request button is disabled.
        if (endRange == 0)
        {
          DocumentSeriaDbcTextBox.ForceReadOnly = false;
          NumberDocumentDbcTextBox.ForceReadOnly = false;
          DocumentSeriaDbcTextBox.RefreshData();
          NumberDocumentDbcTextBox.RefreshData();
          RequestNumberButton.Enabled = false;
        }

        firstRefresh = false;
      }
    }
    private void RequestNumberButton_Click(object sender, EventArgs e)
    {
      if (beginRange == 0 && endRange == 0)
      {
        MessageBox.Show("Не указан диапазон (если используется диапазон для МО: в настройках МО, если используется диапазон для всего сервера: в конфигурационном файле службы)", "Свидетельство о рождении", MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
      }

      // The bounds must fit six digits, matching the zero padding of the number part below.
      if (beginRange < 0 || endRange > 999999)
      {
        MessageBox.Show("Указаны некорректные границы диапазона. Разрешенное значение границ от 0 до 999999 (если используется диапазон для МО: в настройках МО, если используется диапазон для всего сервера: в конфигурационном файле службы)", "Свидетельство о рождении", MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
      }

      if (!CdaSectionDocinfoBirthCert.NumberDocument.IsEmpty)
      {
        MessageBox.Show("Номер уже был получен!", "Свидетельство о рождении", MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
      }

      if (secondRank < 0 || secondRank > 9)
      {
        MessageBox.Show("Второй (резервный) разряд для номера свидетельства указан неверно. Разрешенное значение от 0 до 9.", "Свидетельство о рождении", MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
      }

      string numberKey = GetNumberKey(false);
      if (numberKey == null)
        return;

      string documentNumber;
      if (!numberByNumberKey.TryGetValue(numberKey, out documentNumber))
      {
        // For example, with beginRange 500 and a counter value of 1 the number is 501; anything
        // above endRange is rejected and is not cached.
        int number = beginRange + GEN_NUMBERS.GenerateNumber("AKUZ.CDA_SECTION_DOCINFO_BIRTH_CERT", numberKey);
        if (number > endRange)
        {
          MessageBox.Show("У МО закончился диапазон для выдачи медицинских свидетельств о рождении!", "Свидетельство о рождении", MessageBoxButtons.OK, MessageBoxIcon.Error);
          return;
        }
        // With a consent value printed as 1, secondRank 1, a 2009 date and number 501, the result
        // is "1" + "1" + "09" + "000501" = "1109000501".
        string numberString = number.ToString().PadLeft(6, '0');
        documentNumber = String.Concat(CdaSectionDocinfoBirthCert.ConsentElectDoc.Value.ToString(), secondRank,
          CdaSectionDocinfoBirthCert.ExecuteDate.Value.ToString("yy"), numberString); //"11"ConsentElectDoc +1 secondRank + "09"year + "000001"number
        numberByNumberKey.Add(numberKey, documentNumber);
      }

      CdaSectionDocinfoBirthCert.DocSeria.Value = seria;
      CdaSectionDocinfoBirthCert.NumberDocument.Value = documentNumber;

      DocumentSeriaDbcTextBox.RefreshData();
      NumberDocumentDbcTextBox.RefreshData();
    }

    /// <summary>
    /// The consent value is the first character of the number and part of the key, so a stored
    /// number no longer matches after this field changes.
    /// </summary>
    private void ConsentElectDocDbcComboBoxTbl_OnEdited(object sender, EventArgs e)
    {
      if (endRange != 0)
      {
        CdaSectionDocinfoBirthCert.NumberDocument.Value = null;
        NumberDocumentDbcTextBox.RefreshData();
      }
    }

    private string GetNumberKey(bool fromRefreshData)
    {
      // Both fields are needed for the key and the number; null tells callers to stop.
      if (CdaSectionDocinfoBirthCert.ExecuteDate.IsNull || CdaSectionDocinfoBirthCert.ConsentElectDoc.IsNull)
      {
        if (!fromRefreshData)
          MessageBox.Show("Для формирования номера необходимо заполнить поля \"Дата выдачи на руки\" и \"Наличие согласия...\"", "Свидетельство о рождении", MessageBoxButtons.OK, MessageBoxIcon.Error);
        return null;
      }
      StringBuilder sb = new StringBuilder();
      if (!rangeFromServer)
      {
        sb.Append(AKUZ.Entities.LocalConfiguration.LpuMain.Code.Value);
        sb.Append('/');
      }
      // Example keys for year 2009, consent 1 and beginRange 500: "123/2009/1/500" with
      // organisation code 123, or "2009/1/500" for a server range. Including beginRange starts a
      // separate key when the range changes.
      sb.Append(CdaSectionDocinfoBirthCert.ExecuteDate.Value.Year);
      sb.Append('/');
      sb.Append(CdaSectionDocinfoBirthCert.ConsentElectDoc.Value);
      sb.Append('/');
      sb.Append(beginRange);
      return sb.ToString();
    }

    /// <summary>
    /// Only a change of year clears the number, because the number and the key use only the year of
    /// the date, not the day or month.
    /// </summary>
    private void ExecuteDateVCLibDateBox_OnEdited(object sender, EventArgs e)
    {
      if (endRange != 0)
      {
        if (!CdaSectionDocinfoBirthCert.ExecuteDate.IsNull)
        {
          if (prevExecuteDateYear != CdaSectionDocinfoBirthCert.ExecuteDate.Year)
          {
            CdaSectionDocinfoBirthCert.NumberDocument.Value = null;
            NumberDocumentDbcTextBox.RefreshData();
          }
          prevExecuteDateYear = CdaSectionDocinfoBirthCert.ExecuteDate.Value.Year;
        }
        else
          prevExecuteDateYear = 0;
      }
    }
  }
}
