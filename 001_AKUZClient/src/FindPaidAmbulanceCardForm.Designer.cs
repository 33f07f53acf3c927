using System;
using System.Collections.Generic;
using System.Text;
using PriteTra.Group;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using PriteTra.Client;
using PriteTra.UI;
using System.Drawing;
using PriteTra.Expression;
using PriteTra.Common;
using System.ComponentModel;
using VCLib.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
  /// <summary>
  /// Форма поиска амбулаторной карты
  /// </summary>
  public partial class FindPaidAmbulanceCardForm
  {
    /// <summary>
    /// Метод вывода информации о талоне
    /// </summary>
    private void GetEntrys()
    {
      TicketPanel.Hide();
      TicketPanel.SuspendLayout();
      List<Control> oldControls = new List<Control>();
      foreach (Control c in TicketPanel.Controls)
        oldControls.Add(c);
      TicketPanel.Controls.Clear();
      foreach (Control c in oldControls)
        c.Dispose();
      
      TicketPanel.RowStyles.Clear();
      TicketPanel.ColumnCount = 1;
      int i = 0;

      foreach (AMBULANCE_EVENT ev in Card.AmbulanceEvents)
      {
        if (ViewOnlyOpenDogovorEntryBox.Checked && !ev.CloseDate.IsNull)
          continue;

        foreach (ENTRY_AMBULANCE entry in ev.EntryAmbulances)
        {
          Button button = new Button();
          StringBuilder sb = new StringBuilder();
          ENTRY_TO_MEDSERVICE entry_apnp = entry as ENTRY_TO_MEDSERVICE;

          if (entry_apnp == null)// талон является посещением
          {
            if (ViewOnlyPaidEntry.Checked)
              continue;

            sb.Append(" Амбулаторный случай от " + ev.CreationDateTime.Date.ToShortDateString());
            sb.AppendLine(".Оплата : ОМС");
            sb.Append(" Назначенная дата приема: " + entry.EntryDate.Value.ToShortDateString());
            sb.Append(" (" + entry.TimeOrTurn.Value + ")");
            button.BackColor = Color.LightBlue;
          }
          else// талон является записью на услугу
          {
            PHYSICAL_CONTRACT phc = ((PHYSICAL_CONTRACT)ev.PhysicalContracts[0]);
            if (phc != null)
            {
              sb.Append("Договор № " + phc.Number.Value);
              sb.Append(" от " + phc.ContractDate.Value.ToShortDateString());
              if (phc.Policy != null)
              {
                sb.Append(" " + phc.WhoIsPayer.ToString(null, null));
                sb.AppendLine(".Полис : " + phc.Policy.DisplayName);
              }
              else
                sb.AppendLine(" " + phc.WhoIsPayer.ToString(null, null));
              sb.Append(entry_apnp.GetAttributeAsString(ENTRY_TO_MEDSERVICE.siaEntryDescription));

              if ((bool)entry_apnp.GetAttribute(new Path(new ILexem[] { ENTRY_TO_MEDSERVICE.sipEventService, EVENT_SERVICE.siaIsPaidService })))
              {
                sb.Append(".УСЛУГА ОПЛАЧЕНА!!!");
                button.BackColor = System.Drawing.Color.LightGreen;
              }
              else
              {
                sb.Append(".УСЛУГА НЕ ОПЛАЧЕНА!!!");
                button.BackColor = Color.LightPink;
              }
            }
            else
              sb.Append("Запись ОМС");
          }

          if (!ev.CloseDate.IsNull)// случай закрыт
          {
            sb.Append("Случай закрыт!!!");
          }

          button.Margin = new Padding(1, 1, 1, 1);
          button.Width = TicketPanel.Width - 5;
          button.Height = 40;
          button.FlatStyle = FlatStyle.Flat;
          button.Dock = DockStyle.Top;
          button.TextAlign = ContentAlignment.MiddleLeft;
          TicketPanel.Controls.Add(button, 0, i);
          button.Text = sb.ToString();
          button.Click += new EventHandler(TicketInfo_Click);
          button.Tag = entry;
          i++;
        }
      }
      TicketPanel.Controls.Add(null);

      TicketPanel.ResumeLayout();
      TicketPanel.Show();
      TicketPanel.AutoScrollPosition = new Point(1, 1);
    }

    void TicketInfo_Click(object sender, EventArgs e)
    {
      ENTRY_TO_MEDSERVICE entry = ((Button)sender).Tag as ENTRY_TO_MEDSERVICE;
      if (entry != null)
      {
        PHYSICAL_CONTRACT phc = ((PHYSICAL_CONTRACT)entry.AmbulanceEvent.PhysicalContracts[0]);
        RefreshDogovor(phc);
        GetEntrys();
      }
    }

    /// <summary>
    /// Метод предварительной проверки заполнения карточки
    /// </summary>
    protected override void DoValidate()
    {
      validationResult = new ValidateErrorsCollection();
    }

    /// <summary>
    /// Метод проверки корректности заполнения карточки
    /// </summary>
    /// <returns>true - корректно, false - иначе</returns>
    public override bool IsValid()
    {
      return true;
    }

    /// <summary>
    /// Метод сохранения карточки
    /// </summary>
    protected override void Save()
    {
      if (Card != null && Card.IsNew)
        base.Save();
    }

    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
      if (ActiveControl == SickAddressControl)
      {
        if (keyData == (Keys.Back | Keys.Control | Keys.LButton))
        {
          tabControl1.SelectTab(0);
          return true;
        }
        if (keyData == (Keys.Return))
        {
          SearchCard(true);
          return true;
        }
      }
      return base.ProcessCmdKey(ref msg, keyData);
    }

    /// <summary>
    /// Метод проверки возможности закрытия карточки
    /// </summary>
    /// <param name="discardData">true - удалить измненения, false - не удалять</param>
    /// <returns>true or false</returns>
    public override bool CanClose(bool discardData)
    {
      bool retVal = base.CanClose(discardData);
      if (retVal && reader != null)
      {
        reader.Stop();
        reader.EvBarcodeReceived -= new EventHandler<Barcode.BarcodeReceivedEventArgs>(reader_EvBarcodeReceived);
        reader = null;
      } 
      return retVal;
    }

    protected override void SetDeathInfoErrorProvider(string warning)
    {
      deathInfoErrorProvider.SetError(FIOTextBox, warning);
      deathInfoErrorProvider.SetIconAlignment(FIOTextBox, ErrorIconAlignment.MiddleRight);
      deathInfoErrorProvider.SetIconPadding(FIOTextBox, -20);
    }

    /// <summary>Метод получения контрола для выполнения поиска.</summary>
    /// <returns>Контрол для выполнения поиска.</returns>
    protected override Control GetSearchControl()
    {
      return SearchTextBox;
    }

    static FindPaidAmbulanceCardForm()
    {
      string eng = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz" +//+/=
        "0123456789+/=";
      string rus = "ФИСВУАПРШОЛДЬТЩЗЙКЫЕГМЦЧНЯфисвуапршолдьтщзйкыегмцчня" +//+.=
        "0123456789+.=";
      if (ruslat == null)
      {
        ruslat = new SortedList<char, char>();
        for (int i = 0; i < rus.Length; i++)
          ruslat.Add(rus[i], eng[i]);
      }
    }

    private static string RusToLat(string rus)
    {
      string retVal = string.Empty;
      for (int i = 0; i < rus.Length; i++)
      {
        retVal += ruslat[rus[i]].ToString();
      }
      return retVal;
    }
  }
}
