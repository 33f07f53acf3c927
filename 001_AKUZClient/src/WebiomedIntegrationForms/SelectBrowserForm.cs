/*
 * Lets the user pick one of three browsers and keeps the choice in machine configuration. The
 * constructor checks the button matching the stored value, then wires all three buttons to one
 * handler, which saves the value for the sender's Tag and closes the form.
 */
namespace AKUZ.Client.WebiomedIntegrationForms
{
    using PriteTra.UI;
    using VCLib.Client.UserInterface;
    using PriteTra.Processes.UI;

    public partial class SelectBrowserForm : BaseForm
    {
        public SelectBrowserForm()
        {
            this.InitializeComponent();
            string item = MainForm.Form.GetMachineConfig(DoctorClientModule.WebiomedBrwoserMachineConf, typeof(string)) as string;
            // A missing or unrecognised stored value leaves every button unchecked.
            if(item != null)
            switch(item)
            {                
                case "Chrome":
                    this.ChromeRadioButton.Checked = true;
                    break;
                case "FireFox":
                    this.FireFoxRadioButton.Checked = true;
                    break;
                case "IE":
                    this.IERadioButton.Checked = true;
                    break;
            }
            // Handlers are attached only after the stored choice is restored, so restoring it
            // neither writes the setting back nor closes the form.
            this.ChromeRadioButton.CheckedChanged += ChromeRadioButton_CheckedChanged;
            this.IERadioButton.CheckedChanged += ChromeRadioButton_CheckedChanged;
            this.FireFoxRadioButton.CheckedChanged += ChromeRadioButton_CheckedChanged;
            
        }


        private void ChromeRadioButton_CheckedChanged(object sender, System.EventArgs e)
        {            
            // The Tags "1", "2" and "3" come from the designer settings for Chrome, Firefox and
            // Internet Explorer.
            string tag = (sender as System.Windows.Forms.RadioButton).Tag as string;
            if (tag != null)
                switch (tag)
                {
                    case "1":
                        MainForm.Form.SetMachineConfig(DoctorClientModule.WebiomedBrwoserMachineConf, "Chrome");                        
                        break;
                    case "2":
                        MainForm.Form.SetMachineConfig(DoctorClientModule.WebiomedBrwoserMachineConf, "FireFox");
                        break;
                    case "3":
                        MainForm.Form.SetMachineConfig(DoctorClientModule.WebiomedBrwoserMachineConf, "IE");                        
                        break;
                }
            // Closing runs even when the Tag matches no case.
            CloseFormProcess.Run(this, false);
        }

    }
}
