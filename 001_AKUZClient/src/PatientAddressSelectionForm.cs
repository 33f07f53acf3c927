/*
 * Shows candidate addresses as a list and lets the user pick one, exposing the chosen object
 * through dataObject. The constructor fills the list from the given collection: each row shows the
 * object's "unrestricted_value" string and keeps the object itself in its Tag. When the form
 * closes without discarding, CanClose copies the selected row's object into dataObjectItem. When
 * it closes with discarding, the field is set to null. The form offers a single default "Ок"
 * command.
 */
namespace AKUZ.Client
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using PriteTra.Common;
    using PriteTra.Controls;
    using PriteTra.Controls.SimpleControls.Common;
    using PriteTra.UI;
    using PriteTra.UI.Common;
    using VCLib.Entities;
    using VCLib.SDProcessing;
	using PriteTra.Controls.SimpleControls;
	using PriteTra.Processes.UI;
	using System;

    public partial class PatientAddressSelectionForm : BaseForm
    {
        public VCLib.SDProcessing.DataObject dataObjectItem;
        public PatientAddressSelectionForm(DataObjectList bo)
		{
			InitializeComponent();
			// Stays null until a row's object is stored, so callers can treat null as no choice.
			dataObjectItem = null;

            FillAddressesListView(AddressesListView, bo);
		}

        public VCLib.SDProcessing.DataObject dataObject
        {
            get { return dataObjectItem; }
            set { dataObjectItem = value; }
        }
        /// <summary>
        /// Заголовок формы
        /// </summary>
        public override string Caption
        {
            get
            {
                return "Укажите точный адрес пациента";
            }
        }

        /// <summary>
        /// Clears existing rows first, so a repeat call replaces the list rather than appending to
        /// it; an empty collection leaves the view empty.
        /// </summary>
        public static void FillAddressesListView(SmartListView listView, DataObjectList bo)
        {
            var objects = bo;
            listView.Items.Clear();

            foreach (var obj in objects)
            {
                var item = new ListViewItem(obj.GetString("unrestricted_value"));
                // Keeping the source object in Tag lets CanClose recover it from the selected row
                // without any lookup.
                item.Tag = obj;
                listView.Items.Add(item);
            }

            listView.Refresh();
        }

        private void AddressesListView_DoubleClick(object sender, EventArgs e)
        {
            dataObjectItem = (VCLib.SDProcessing.DataObject) ((ListView) sender).Tag;
            CloseFormProcess.Run(this);
        }

        public override bool CanClose(bool discardData)
        {
            if (discardData)
				dataObjectItem = null;
			else
			{
				// MultiSelect is off, so at most one row is selected; with none selected the
				// previously stored value is kept.
				if (AddressesListView.SelectedItems.Count > 0)
				{
					ListViewItem itemdata = AddressesListView.SelectedItems[0];
					dataObjectItem = (VCLib.SDProcessing.DataObject)itemdata.Tag;
				}
			}

            return base.CanClose(discardData);
        }
        /// <summary>
        /// Коллекция команд формы
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public override CommandCollection FormCommands
        {
            get
            {
                // Built on first access and cached in formCommands, so later reads return the same
                // collection.
                if (formCommands == null)
                {
                    formCommands = new CommandCollection();

                    formCommands.Add(FormCommand.CreateDefault("Ок", "DefaultCommandOK"));
                }

                return formCommands;
            }
        }



        private CommandCollection formCommands;
    }
}
