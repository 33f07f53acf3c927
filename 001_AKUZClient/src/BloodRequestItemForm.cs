/*
 * Edits one blood request item: the amount box, the three combo boxes and the list of linked
 * component requests are bound to paths on the item. The first read of ContextCommands looks up
 * commands for the link objects once and builds the list's context menu from them. The same lookup
 * gives command paths, which GetRequiredAttributes adds under the list's path. Clicking a menu
 * item goes through ExecCommand, which runs the chosen process command on each selected link and
 * then refreshes the form.
 */
using System;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.UserInterface;
using VCLib.Extensions.BaseObject;

namespace AKUZ.Client
{
   public partial class BloodRequestItemForm : AKUZDataForm
   {
      /// <summary>
      /// Maps each built menu item to its command; tsmi_Click reads it, and ExecCommand uses it to
      /// tell this form's commands from others.
      /// </summary>
      private PriteTra.UI.UserInterface.CommandDictionary commandDictionary = new PriteTra.UI.UserInterface.CommandDictionary();

      public BloodRequestItemForm()
      {
         InitializeComponent();
      }

      protected override void CustomInitControls()
      {
         RequestedAmountAKUZNumBox.SetDataPath(BLOOD_REQUEST_ITEM.siaRequestedAmount);
         this.Connect(RequestedAmountAKUZNumBox);

         BloodGroupDbcComboBoxTbl.SetDataPath(BLOOD_REQUEST_ITEM.sichBloodGroup);
         this.Connect(BloodGroupDbcComboBoxTbl);

         RhFactorDbcComboBoxTbl.SetDataPath(BLOOD_REQUEST_ITEM.sichRhFactor);
         this.Connect(RhFactorDbcComboBoxTbl);

         ProductTypeDbcComboBoxTbl.SetDataPath(BLOOD_REQUEST_ITEM.sichProductType);
         this.Connect(ProductTypeDbcComboBoxTbl);

         BloodComponentRequestLinksDbcListView2.SetDataPath(new PriteTra.Expression.Path(BLOOD_REQUEST_ITEM.sicBloodComponentRequestLinks));
         this.Connect(BloodComponentRequestLinksDbcListView2);
      }

      public override PriteTra.Common.CommandCollection ContextCommands
      {
         get
         {
            // The null check makes the scope lookup and the menu build run only once; the returned
            // paths are reused by GetRequiredAttributes and ExecCommand.
            if (listViewContextCommands == null)
            {
               GetCommandsProcess.RunForScope("AKUZ.BLOOD_COMPONENT_REQUEST_LINK", BloodComponentRequestLinksDbcListView2.FormContext, out listViewContextCommands, out listViewCommandsPc);
               reFillMenuItems();
            }
            return base.ContextCommands;
         }
      }

      public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
      {
         PriteTra.Expression.PathsCollection ra = base.GetRequiredAttributes(context);
         // Adds the paths the commands need under the list's data path, so they are fetched
         // together with the linked objects.
         ra.GetCollection(BloodComponentRequestLinksDbcListView2.DataPath).Add(listViewCommandsPc);

         return ra;
      }

      public override object ExecCommand(PriteTra.Common.Command command)
      {
         PriteTra.Common.ProcessCommand pc = command as PriteTra.Common.ProcessCommand;

         // Only process commands placed in this form's menu are handled here; every other command
         // goes to the base class.
         if (pc != null && commandDictionary.ContainsValue(command))
         {
            // Nothing runs while the form has unsaved edits or when no row is selected.
            if (IsDirty || (BloodComponentRequestLinksDbcListView2.SelectedObject == null))
               return null;
            // Runs once per selected row, so selecting three rows runs the command three times.
            foreach (ListViewItem item in (BloodComponentRequestLinksDbcListView2).SelectedItems)
               pc.Run(((BaseObject)item.Tag).GetTheSame(listViewCommandsPc), null, null);
            // One refresh after all runs, so the list shows their results.
            DoRefresh();
            return null;
         }
         return base.ExecCommand(command);
      }


      private void reFillMenuItems()
      {
         reFillMenuItems(listViewContextCommands);
      }

      private void reFillMenuItems(PriteTra.Common.CommandCollection cc)
      {
         // Clearing first keeps a rebuild from adding the items twice.
         ProductsContextMenuStrip.Items.Clear();
         ToolStripBuilder.PlaceCommandsInMenu(cc, ProductsContextMenuStrip.Items, new System.EventHandler(this.tsmi_Click), commandDictionary);
      }

      private void tsmi_Click(object sender, System.EventArgs e)
      {
         ToolStripMenuItem tsmi = sender as ToolStripMenuItem;
         if (tsmi != null)
         {
            ExecCommand(commandDictionary[tsmi]);
         }
      }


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
