using System.Windows.Forms;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    public partial class EvvevikDispProgramForm : AKUZDataForm
    {
        /// <summary>
        /// Typed view of the bound data object; the cast throws if the form is bound to anything
        /// other than EVVEVIK_DISP_PROGRAM.
        /// </summary>
        private AKUZ.Entities.EVVEVIK_DISP_PROGRAM EvvevikDispProgram
        {
            get { return (AKUZ.Entities.EVVEVIK_DISP_PROGRAM)base.DataObjectAtPath; }
        }


        public EvvevikDispProgramForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Binds the name box and the group link to the program's attributes so both load and save
        /// with the data object.
        /// </summary>
        protected override void CustomInitControls()
        {
            this.NameDbcTextBox.SetDataPath(AKUZ.Entities.EVVEVIK_DISP_PROGRAM.siaName);
            this.Connect(this.NameDbcTextBox);

            this.groupLinkBox.SetDataPath(AKUZ.Entities.EVVEVIK_DISP_PROGRAM.sipEvvevikDispProgramGroup);
            this.Connect(this.groupLinkBox);
        }

        private void warrantyProgramGroupCopyLinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
        }
    }
}
