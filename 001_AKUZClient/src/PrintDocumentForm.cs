/*
 * Offers a choice of print contexts and turns the report commands available in the chosen context
 * into check boxes to tick and run. Setting PrintContents fills the combo box and builds the check
 * boxes. Changing the selection after load rebuilds them. The Print button first raises
 * PrepareStage, which can cancel the run or supply parameters. It then runs each ticked command
 * with those parameters and passes any ticked caller-supplied boxes to ExternalPrintStage. The
 * firstRefresh flag stops the selection-changed handler from rebuilding during construction and
 * during RefreshPrintForm.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.UI.Common;
using PriteTra.UI.UserInterface;
using VCLib.Client.Holders;
using PriteTra.Common;
using PriteTra.UI;
namespace AKUZ.Client
{
    public partial class PrintDocumentForm : PriteTra.UI.BaseForm
    {
         /// <summary>
         /// Caller-owned check boxes shown after the command boxes. The PrintContents setter
         /// replaces this with an empty list before it builds, so callers add their boxes
         /// afterwards and then call RefreshPrintForm to show them. GenerateCheckBoxs reads Count,
         /// so it must not be null while a context is selected.
         /// </summary>
         public List<CheckBox> ExternalCollection;

        public delegate void PrepareStageEventHandler(object sender, PrepareStageEventArgs e);
        /// <summary>
        /// Raised before anything prints. Without a subscriber, printing goes ahead with the
        /// parameters from the previous run.
        /// </summary>
        public event PrepareStageEventHandler PrepareStage;


        public delegate void PrintDocumentEventHandler(object sender, PrintStageEventArgs e);
        /// <summary>
        /// Raised once after all ticked commands have run, and only when at least one
        /// ExternalCollection box was ticked.
        /// </summary>
        public event PrintDocumentEventHandler ExternalPrintStage;

        public class PrepareStageEventArgs : EventArgs
        {
            /// <summary>
            /// Получить выделенный объект
            /// </summary>
            public BaseObject PrinObject { get; private set; }

            /// <summary>
            /// Get or set result
            /// </summary>
            public bool Exellent { get; set; }

            /// <summary>
            /// Replaces the form's parametrs when the handler approves, and reaches each command as
            /// "TempParameters".
            /// </summary>
            public Dictionary<string, object> Parameters;

            public PrepareStageEventArgs(BaseObject prinObject)
            {
                this.PrinObject = prinObject;
                // False by default, so a PrepareStage handler must set it to true or printing
                // stops.
                this.Exellent = false;

                Parameters= new Dictionary<string, object>();
            }
        }

        public override string Caption
        {
            get
            {
                return "Печать пакета документов";
            }
        }

        private PrintContent printContents;
        /// <summary>
        /// ElementsName, ElementsContent and ElementsObject are read as parallel lists;
        /// ElementsName sets the loop count, so the other two must be at least as long.
        /// </summary>
        public PrintContent PrintContents
        {
            get { return printContents; }
            set
            {
                printContents = value;
                ContextcomboBox.Items.Clear();


                if (printContents != null)
                {
                    ExternalCollection = new List<CheckBox>();

                    for (int i = 0; i < printContents.ElementsName.Count; i++)
                    {
                      
                        var c_serv = new ComboItem(printContents.ElementsName[i] + " (Сервер)", new ComboItem(printContents.ElementsContent[i],
                            printContents.ElementsObject[i]));
                        ContextcomboBox.Items.Add(c_serv);

                        // Each element adds two entries, a server one at index 2i and an МО one at
                        // 2i+1. The МО entry's context gets an underscore and the main LPU code:
                        // content "ctx" with code "77" gives "ctx_77". The outer item shows the
                        // label, and the inner ComboItem holds the context string and the object.
                        var c_mo = new ComboItem(printContents.ElementsName[i] + " (МО)", new ComboItem(printContents.ElementsContent[i] + "_" + LocalConfiguration.LpuMain.Code.Value,
                            printContents.ElementsObject[i]));
                        ContextcomboBox.Items.Add(c_mo);
                    }
                    if (ContextcomboBox.Items.Count > 0)
                    {
                        // The index must be below Items.Count, which is twice the element count,
                        // or the setter throws. For example, 1 selects the МО entry of the first
                        // element.
                        ContextcomboBox.SelectedIndex = preSelectComboBoxItemIndex;

                    }
                    // During construction firstRefresh is still true, so the selection change
                    // above does not rebuild and this explicit call builds the boxes.
                    GenerateCheckBoxs();
                }
                else
                {

                    // With no content, the combo box stays empty and the report table is emptied,
                    // leaving two columns.
                    tableLayoutPanelReport.Hide();
                    tableLayoutPanelReport.SuspendLayout();
                    tableLayoutPanelReport.Controls.Clear();
                    tableLayoutPanelReport.RowCount = 0;
                    tableLayoutPanelReport.RowStyles.Clear();
                    tableLayoutPanelReport.ColumnCount = 2;
                    tableLayoutPanelReport.ResumeLayout();
                    tableLayoutPanelReport.Show();
                }
            }
        }


        /// <summary>
        /// Taken from the selected entry's inner ComboItem. Every command runs against it and it is
        /// passed to PrepareStage.
        /// </summary>
        private BaseObject CurrentObject;
        private Dictionary<string, object> parametrs = new Dictionary<string, object>();
        private int preSelectComboBoxItemIndex;
        /// <summary>
        /// Holds only the boxes this form created, so a rebuild disposes them and not the caller's
        /// ExternalCollection boxes.
        /// </summary>
        private List<CheckBox> generatedCheckBoxes = new List<CheckBox>();
        /// <summary>
        /// Control initialization
        /// </summary>
        public PrintDocumentForm()
        {
            InitializeComponent();
        }

        public PrintDocumentForm(PrintContent printContent, VCLib.ISchemaComponent schemaComponent, int preSelectComboBoxItemIndex = 0 )
            :this()
        {
            this.SchemaComponent = schemaComponent;
            // Must be assigned before PrintContents, because the setter reads it.
            this.preSelectComboBoxItemIndex = preSelectComboBoxItemIndex;
            this.PrintContents = printContent;
           
        }

        /// <summary>
        /// True from construction until OnLoad.
        /// </summary>
        private bool firstRefresh=true;
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            firstRefresh = false;
        }

        private void GenerateCheckBoxs()
        {
            // Hiding and suspending layout keep the table from redrawing for every control that is
            // removed or added.
            tableLayoutPanelReport.Hide();
            tableLayoutPanelReport.SuspendLayout();
            tableLayoutPanelReport.Controls.Clear();
            foreach (var old in generatedCheckBoxes)
                old.Dispose();
            generatedCheckBoxes.Clear();
            tableLayoutPanelReport.RowCount = 0;
            tableLayoutPanelReport.RowStyles.Clear();
            tableLayoutPanelReport.ColumnCount = 2;
            // Printing is enabled only when the selection has the two-level ComboItem shape built
            // by the PrintContents setter.
            if (ContextcomboBox.SelectedIndex > -1 && ContextcomboBox.SelectedItem is ComboItem
                && ((ComboItem)ContextcomboBox.SelectedItem).Tag is ComboItem)
            {
                Printbutton.Enabled = true;

                var item = ((ComboItem)ContextcomboBox.SelectedItem).Tag as ComboItem;
                var currentContext = item.DisplayString;
                CurrentObject = (BaseObject)item.Tag;

                CommandDictionary commandDictionary = new CommandDictionary();

                 CommandCollection commandCollection = new CommandCollection();
                
                var helper = UIHelper.GetComponent<ExtraUICommandHolder>(this, ExtraUICommandHolder.Key);
                helper.AddExtras(commandCollection, currentContext,CurrentObject, ExtraUICommandHolder.UIType.ContextMenu, false);
                // Only the "Отчет" subcollection of the gathered commands is kept.
                // PlaceCommandsInMenu then fills commandDictionary, whose values become the boxes.
                commandCollection = commandCollection.GetCollection("Отчет");
                ToolStripBuilder.PlaceCommandsInMenu(commandCollection, new List<ToolStripMenuItem>(), 

                    null, commandDictionary);

                // This is half the command count, rounded up. With 5 commands it is 3, so k 0–2
                // fill column 0 rows 0–2 and k 3–4 fill column 1 rows 0–1.
                int commandChilds = (commandDictionary.Count + 1) / 2;
                int k = 0;
                foreach (var item1 in commandDictionary.Values)
                {
                     

                    CheckBox cb = new CheckBox();
                    cb.Text = item1.Name;
                    cb.Tag = item1;
                    generatedCheckBoxes.Add(cb);
                    cb.AutoSize = true;
                   
                    if (k < commandChilds)
                        tableLayoutPanelReport.Controls.Add(cb, 0, k);
                    else
                        tableLayoutPanelReport.Controls.Add(cb, 1, k - commandChilds);
                    
                    k++;
                }

                // External boxes continue the same k counter and the split computed from commands
                // alone. With 5 commands and 2 external boxes they land in column 1 rows 2–3; with
                // no commands they all go in column 1.
                if(ExternalCollection.Count>0)
                {

                    foreach (var item1 in ExternalCollection)
                    {
                        item1.AutoSize = true;
                   
                        if (k < commandChilds)
                            tableLayoutPanelReport.Controls.Add(item1, 0, k);
                        else
                            tableLayoutPanelReport.Controls.Add(item1, 1, k - commandChilds);
                    
                        k++;
                    }

                }
            }
            else
                Printbutton.Enabled = false;

            tableLayoutPanelReport.Controls.Add(null);

            
            tableLayoutPanelReport.ResumeLayout();
            tableLayoutPanelReport.Show();

            // Scrolls the rebuilt table back to its top-left corner.
            tableLayoutPanelReport.AutoScrollPosition = new Point(1, 1);
        }


        public void RefreshPrintForm()
        {
            // Raising the flag keeps any selection change during the rebuild from starting a
            // second rebuild. The flag is left false afterwards, even when called before load.
            firstRefresh = true;
            GenerateCheckBoxs();
            firstRefresh = false;
        }


        
        public class PrintStageEventArgs : EventArgs
        {
            private List<CheckBox> _items;

            public PrintStageEventArgs(List<CheckBox> items)
            {
                _items = items;
            }
            public List<CheckBox> Items { get { return _items; } }

        }

        private void Printbutton_Click(object sender, EventArgs e)
        {
            if (PrepareStage != null)
            {
                var ea = new PrepareStageEventArgs(CurrentObject);
                PrepareStage(this, ea);
                // An unapproved prepare stage cancels the whole print, both the commands and the
                // external stage.
                if (!ea.Exellent) return;
                this.parametrs = ea.Parameters;
            }

            var abd = new List<CheckBox>();

            // Boxes are visited in the table's control order, and each ticked command runs
            // separately in that order.
            foreach (var item in tableLayoutPanelReport.Controls)
            {
                if (item is CheckBox)
                {
                    CheckBox cb = (CheckBox)item;
                    if (cb.Checked)
                    {
                        // Caller boxes are only collected here; their Tag is not inspected.
                        if (ExternalCollection.Contains(cb))
                        {
                            abd.Add(cb);
                        }
                        else if (cb.Tag != null)
                        {
                            if (cb.Tag is ProcessCommand)
                            {
                                var farandole = ((ProcessCommand)cb.Tag);
                                var kvaketss = new Dictionary<string, object>();
                                kvaketss.Add("TempParameters", this.parametrs);


                                // In print mode, "Verb" is added with the value "print"; otherwise
                                // the command gets only TempParameters.
                                if (RegistryClientModule.ReportsPrintMode)
                                {
                                    kvaketss.Add("Verb", "print");
                                    farandole.Run(CurrentObject, kvaketss, null);
                                }
                                else farandole.Run(CurrentObject, kvaketss, null);
                            }

                        }
                    }

                }
            }

            if (abd.Count > 0 && ExternalPrintStage != null)
            {
                var ea = new PrintStageEventArgs(abd);
                ExternalPrintStage(this, ea);

            }
        }

        /// <summary>
        /// Holds one print context per index, split across three lists that must stay the same
        /// length.
        /// </summary>
        public class PrintContent
        {
            public List<string> ElementsName;
            public List<string> ElementsContent;
            public List<BaseObject> ElementsObject;
        }

        private void ContextcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebuilds only after load and when something is selected, since Items.Clear in the
            // setter also fires this handler, with index -1.
            if(!firstRefresh)
            if (ContextcomboBox.SelectedIndex > -1)
                GenerateCheckBoxs();
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            var selected = ContextcomboBox.SelectedItem as ComboItem;
            if (selected == null) return;
            var item = selected.Tag as ComboItem;
            if (item == null) return;
            var currentContext = item.DisplayString;
            // Shows the object and context of the selected entry, and as a side effect makes that
            // object CurrentObject, as a rebuild does.
            CurrentObject = (BaseObject)item.Tag;
            StringBuilder sb_ = new StringBuilder();
            sb_.AppendLine("Объект формы:"+CurrentObject.Description.Name);
            sb_.AppendLine("Контекст:" + currentContext);
            MessageBox.Show(sb_.ToString());
        }
    }
}
