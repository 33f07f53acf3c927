/*
 * Handles the events of the paid-service selection form. A single selected list row drives which
 * actions are offered: the call button and the context-menu items for editing and deleting the
 * service. The selected row's Element tag supplies the EVENT_SERVICE that editing and deletion
 * work on. A menu toggle switches between the service list page and a page holding three sine
 * curves computed from the patient's birth date.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using AKUZ.Entities;

using PriteTra.UI;
using PriteTra.Processes.UI;

using VCLib.Common;
using ZedGraph;

namespace AKUZ.Client
{
    public partial class PaidServiceSelectorForm : BaseForm
    {
	/// <summary>
	/// Acts only when exactly one row is selected. The call button is enabled when the first linked
	/// entry has a ticket whose display number is not -1. With no selection, or a row without such
	/// an entry, the button's state and Tag stay as they were.
	/// </summary>
	private void ServiceListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ServiceListView.SelectedItems.Count == 1)
            {
                Element ElementTag = ServiceListView.SelectedItems[0].Tag as Element;
                if (ElementTag != null && ElementTag.service.EntryToMedservices.Count > 0)
                {
                    ENTRY_TO_MEDSERVICE entrytomedservice = ElementTag.service.EntryToMedservices[0] as ENTRY_TO_MEDSERVICE;
                    if (entrytomedservice != null && entrytomedservice.Ticket != null)
                    {
                        int displaynumber = (int)entrytomedservice.Ticket.GetAttribute(TICKET.siaDisplayNumber);
                        ComeButton.Tag = entrytomedservice;
                        if (displaynumber != -1)
                        {
                            ComeButton.Enabled = true;
                        }
                        else
                        {
                            ComeButton.Enabled = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs only when the indicator-panel module is loaded and the sender is a menu item
        /// carrying a Tag.
        /// </summary>
        private void ComeButton_Click(object sender, EventArgs e)
        {
            if (IndicatorPanelClientModule.IsLoaded())
            {
                ToolStripMenuItem menuitem = sender as ToolStripMenuItem;
                if (menuitem != null && menuitem.Tag != null)
                {
                    int displaynumber = (int)((ENTRY_AMBULANCE)menuitem.Tag).Ticket.GetAttribute(TICKET.siaDisplayNumber);
                    if (displaynumber != -1)
                    {
                        // If no visit place is current, the switching process runs first. The
                        // check is repeated afterwards, so the number is sent only if a place was
                        // actually chosen.
                        if (IndicatorPanelClientModule.VisitPlace.CurrentVisitPlace == null)
                        {
                            new Process("SwitchVisitPlace").Run();
                        }
                        if (IndicatorPanelClientModule.VisitPlace.CurrentVisitPlace != null)
                        {
                            IndicatorPanelClientModule.SendValue(displaynumber.ToString(), ((ENTRY_AMBULANCE)menuitem.Tag).EntryBaseID.Value);
                        }
                    }
                    // The patient dialog opens whenever the Tag is present, even when the display
                    // number was -1 and nothing was sent.
                    TakePatientForm ttt = new TakePatientForm(2);
                    ttt.StartPosition = FormStartPosition.CenterParent;
                    ttt.ShowDialog();
                    ttt.Dispose();
                }
            }
        }

        private void BioRithmMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            // Page 1 holds the chart and page 0 the list. Returning to the list also resets the
            // view to Details and repaints it.
            if (BioRithmMenuItem.Checked)
            {
                PageControl.ActivatePage(1);
            }
            else
            {
                PageControl.ActivatePage(0);
                ServiceListView.View = View.Details;
                ServiceListView.Invalidate();
            }
        }

        /// <summary>
        /// Plots three sine curves, with periods of 23, 28 and 33 days counted from the patient's
        /// birthday, over the 45 days from 15 days before today to 29 days after. Each value is a
        /// percentage from -100 to 100, rounded to two decimals. The method expects
        /// Patient.Birthday to have a value.
        /// </summary>
        private void CalculateBioRithmGraphics(AMBULANCE_CARD card)
        {
            panel11.SuspendLayout();
            //  Устанавливаем начальное значение расчётных переменных
            DateTime birthday=card.Patient.Birthday.Value;
            DateTime today = LocalConfiguration.GetDateTime().Date;
            //  Создаём списки пар значений для трёх графиков
            PointPairList listElectrivityPhys = new PointPairList();
            PointPairList listElectrivityEmo = new PointPairList();
            PointPairList listElectrivityIntel = new PointPairList();
            Currentlabel.Text = "Сегодня " + today.ToShortDateString();
            // A new GraphPane is created on each call, so curves and lines from an earlier patient
            // are not kept.
            this.BioGraphControl.GraphPane = new GraphPane();

            // Получаем ссылку на панель (как класс GraphPane) компонента ZedGraph
            GraphPane myPanel = BioGraphControl.GraphPane;
            myPanel.XAxis.Type = AxisType.Date;
            myPanel.XAxis.MajorGrid.IsVisible = true;
            for (int i=-15;i<30;i++)
            {
                double x = new XDate(today.AddDays(i));

                // This is the age in whole days. For days = 10000 the 23-day curve gives 10000 mod
                // 23 = 18, and sin(2π·18/23)·100 is about -97.9.
                int days=(today.AddDays(i) - birthday).Days;

                double value1 = Math.Round(Math.Sin((2*Math.PI)*days/23)*100,2);
                double value2 = Math.Round(Math.Sin((2 * Math.PI) * days / 28) * 100, 2);
                double value3 = Math.Round(Math.Sin((2 * Math.PI) * days / 33) * 100, 2);
                // This is true only when i is 0, so the three labels always show today's values.
                if (today.AddDays(i)==today)
                {
                    IntelLabel.Text = value3.ToString() + "%";
                    Emolabel.Text = value2.ToString() + "%";
                    Physlabel.Text=value1.ToString()+"%";
                }
                 listElectrivityPhys.Add(x, value1);
                listElectrivityEmo.Add(x, value2);
                listElectrivityIntel.Add(x, value3);
            }
            myPanel.AddCurve("", listElectrivityPhys, Color.Blue, SymbolType.Circle);

            myPanel.YAxis.Scale.FontSpec.FontColor = Color.Red;
            myPanel.AddCurve("", listElectrivityEmo, Color.Red, SymbolType.Square);

            myPanel.AddCurve("", listElectrivityIntel, Color.Green, SymbolType.Diamond);

            // The panel height drops by 2 here and is restored after ResumeLayout. The net size is
            // unchanged, but the panel is resized once more after the chart is rebuilt.
            panel11.Size = new System.Drawing.Size(panel11.Size.Width , panel11.Size.Height - 2);
            BioGraphControl.Location = new Point(0, 0);
            BioGraphControl.Size = panel11.Size;
            // Вызываем метод AxisChange (), чтобы обновить данные об осях.
            // В противном случае на рисунке будет показана только часть графика,
            // которая умещается в интервалы по осям, установленные
            // по умолчанию

            BioGraphControl.AxisChange();
            double y = new XDate(today);
            // Draws a dashed vertical marker at today's date across the full Y range. It must come
            // after AxisChange, because only then do Scale.Min and Scale.Max reflect the plotted
            // data.
            LineObj line1 = new LineObj(Color.Red, y, myPanel.YAxis.Scale.Min, y, myPanel.YAxis.Scale.Max);
            line1.Line.Style = System.Drawing.Drawing2D.DashStyle.Dash;
            myPanel.GraphObjList.Add(line1);
            // Обновляем график
            BioGraphControl.Invalidate();
            panel11.ResumeLayout();
            panel11.Size = new System.Drawing.Size(panel11.Size.Width , panel11.Size.Height + 2);
        }


        /// <summary>
        /// The result editor works on a clone. Changes are merged back and saved only when the form
        /// returns an EVENT_SERVICE_RESULT, so a cancelled edit leaves the original untouched.
        /// </summary>
        private void SoExecutersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ServiceListView.SelectedItems.Count == 1)
            {
                Element element = ServiceListView.SelectedItems[0].Tag as Element;
                EVENT_SERVICE eventService = element.service;
                EVENT_SERVICE eventServiceClone = (EVENT_SERVICE)eventService.Clone();
                if (OpenFormProcess.Run(eventServiceClone.EventServiceResult, true, "paidmodule", this, null) is EVENT_SERVICE_RESULT)
                {
                    eventService.MergeFrom(eventServiceClone);
                    eventService.Save();
                }
            }
        }

        /// <summary>
        /// Both items are disabled first, so at most one of them ends up enabled. Editing needs an
        /// existing result. Deletion needs no result, a service that is not marked paid, and no
        /// base service.
        /// </summary>
        private void ServiceMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            SoExecutersToolStripMenuItem.Enabled = false;
            DeleteServiceToolStripMenuItem.Enabled = false;
            if (ServiceListView.SelectedItems.Count == 1)
            {
                Element element = ServiceListView.SelectedItems[0].Tag as Element;
                EVENT_SERVICE eventService = element.service;
                if (eventService != null && eventService.EventServiceResult != null)
                {
                    SoExecutersToolStripMenuItem.Enabled = true;
                }
                else
                {
                    bool isPaid = (bool)eventService.GetAttribute(EVENT_SERVICE.siaIsPaidService);
                    EVENT_SERVICE eventServiceBase = eventService.BaseEventService;
                    if (!isPaid && eventServiceBase == null)
                    {
                        DeleteServiceToolStripMenuItem.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// After the user confirms, only a service without a base service is removed. First, the
        /// medical records linked through its relationships are detached from the ambulance event
        /// and the relationships are cleared. Next, each included child service is removed from
        /// both the event and the contract. Finally, the service itself is removed from both, the
        /// event is saved once, and the list is reloaded through the activation handler.
        /// </summary>
        private void DeleteServiceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ServiceListView.SelectedItems.Count == 1)
            {
                Element element = ServiceListView.SelectedItems[0].Tag as Element;
                EVENT_SERVICE eventService = element.service;
                AMBULANCE_EVENT eventAmbulance = eventService.AmbulanceEvent;
                PAID_SERVICE_CONTRACT contract = eventService.Contract;

                if (MessageBox.Show("Удалить услугу?","Пользовательские действия",MessageBoxButtons.OKCancel)==DialogResult.OK)
                {
                    EVENT_SERVICE baseService = eventService.BaseEventService;
                    if (baseService == null)
                    {
                        foreach (SERVICE_RELATION_SHIPS ship in eventService.ServiceRelationShips)
                        {
                            eventAmbulance.AmbulanceRecords.Remove(ship.MedicalRecord);
                        }
                        eventService.ServiceRelationShips.RemoveAll();
                        foreach (EVENT_SERVICE child in eventService.IncludedEventServices)
                        {
                            eventAmbulance.EventServices.GetRealList().Remove(child);
                            contract.EventServices.GetRealList().Remove(child);
                        }
                        eventService.IncludedEventServices.RemoveAll();
                        contract.EventServices.GetRealList().Remove(eventService);
                        eventAmbulance.EventServices.Remove(eventService);
                        eventAmbulance.Save();
                        ServicesView_ItemActivated(null, null);
                    }
                }
            }
        }

	    /// <summary>
	    /// Disposes the designer's component container only on an explicit dispose, then lets the
	    /// base form release its own resources.
	    /// </summary>
	    protected override void Dispose(bool disposing)
	    {
		    if (disposing && (components != null))
		    {
			    components.Dispose();
		    }
		    base.Dispose(disposing);
	    }
	}
}
