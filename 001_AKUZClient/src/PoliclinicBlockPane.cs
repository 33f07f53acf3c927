/*
 * Each click on the pane's button runs the command held in its Tag: the constructor stores a
 * ProcessCommand there, and the click handler unwraps it, runs it, and passes any exception to
 * ExceptionHandler.Catch.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Client;

namespace AKUZ.Client
{
    public partial class PoliclinicBlockPane : UserControl
    {
        public PoliclinicBlockPane()
        {
            this.InitializeComponent();
            this.BackColor = Color.Empty;

            // This must follow InitializeComponent, because the command takes the button's
            // designer-set back color.
            this.RegistryWorkSpacebutton.Tag = new ProcessCommand("АРМ регистратора", "RegistryWorkSpace", this.RegistryWorkSpacebutton.BackColor);
        }
        private void AllButtons_Click(object sender, EventArgs e)
        {
            try
            {
                ProcessCommand pc = null;
                // A RootCommand tag wins, and its Action runs only if it is a ProcessCommand.
                RootCommand rootCommand = (sender as Button).Tag as RootCommand;
                if (rootCommand != null)
                    pc = rootCommand.Action as ProcessCommand;
                else
                    pc = (sender as Button).Tag as ProcessCommand;

                // A tag of any other type, or no tag, means the click does nothing.
                if (pc != null)
                    pc.Run(null, null, null);
            }
            catch (Exception exc)
            {
                ExceptionHandler.Catch(exc);
            }
        }
    }
}
