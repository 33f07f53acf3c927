/*
 * Edits one folder-settings record, binding three folder paths and a link to an executive body to
 * its attributes through data paths. Each folder button keeps its attribute's step in Tag and all
 * three share one click handler. Choosing a body replaces the form's data object with the record
 * for that body's ID and carries the current paths over to it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public partial class IpraFoldersSettingForm : AKUZDataForm
	{
        /// <summary>
        /// Casts DataObjectAtPath on every read, so it always returns whichever object is bound at
        /// that moment.
        /// </summary>
        private IPRA_FOLDERS_SETTING IpraFoldersSetting
        {
            get
            {
                return (IPRA_FOLDERS_SETTING)DataObjectAtPath;
            }
        }
        
        public IpraFoldersSettingForm()
		{
			InitializeComponent();
		}

        protected override void CustomInitControls()
        {
            this.ErrorsFolderDbcTextBox.SetDataPath(IPRA_FOLDERS_SETTING.siaErrorsFolder);
            // The click handler casts this Tag back to a Step and writes the chosen folder to it,
            // so each button's Tag must match its text box's path.
            this.ErrorsPathEditButton.Tag = IPRA_FOLDERS_SETTING.siaErrorsFolder;
            this.Connect(this.ErrorsFolderDbcTextBox);
            this.LoadFromDbcTextBox.SetDataPath(IPRA_FOLDERS_SETTING.siaLoadFrom);
            this.FromPathEditButton.Tag = IPRA_FOLDERS_SETTING.siaLoadFrom;
            this.Connect(this.LoadFromDbcTextBox);
            this.SuccessFolderDbcTextBox.SetDataPath(IPRA_FOLDERS_SETTING.siaSuccessFolder);
            this.SucceedPathEditButton.Tag = IPRA_FOLDERS_SETTING.siaSuccessFolder;
            this.Connect(this.SuccessFolderDbcTextBox);
            this.IpraPrgOivVCLibLinkBox.SetDataPath(IPRA_FOLDERS_SETTING.sipIpraPrgOiv);
            this.Connect(this.IpraPrgOivVCLibLinkBox);

            this.ForceReadOnly = false;
        }

        public override void RefreshData()
        {
            // The body link is editable only while the data object counts as new.
            this.IpraPrgOivVCLibLinkBox.ForceReadOnly = !this.DataObject.IsNew;
            base.RefreshData();
        }

        private void FromPathEditButton_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                string path = dialog.SelectedPath;
                Button senderButton = (Button)sender;
                // Writes straight to the record; RefreshData then redraws the text boxes, and
                // SetDirty marks the form as having unsaved changes.
                IpraFoldersSetting.SetAttribute((PriteTra.Expression.Step)senderButton.Tag, path);
                this.RefreshData();
                this.SetDirty();
            }
            }
        }

        private void IpraPrgOivVCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            if (IpraFoldersSetting.IpraPrgOiv != null)
            {
                IPRA_PRG_OIV Oiv = IpraFoldersSetting.IpraPrgOiv;
                // Fetches the record keyed by the chosen body's ID, then copies the paths already
                // entered into it before binding it.
                IPRA_FOLDERS_SETTING iFolderSettings = (IPRA_FOLDERS_SETTING)BaseObject.GetInstance("AKUZ.IPRA_FOLDERS_SETTING", Oiv.ID.Value);
                iFolderSettings.LoadFrom.Value = IpraFoldersSetting.LoadFrom.Value;
                iFolderSettings.ErrorsFolder.Value = IpraFoldersSetting.ErrorsFolder.Value;
                iFolderSettings.SuccessFolder.Value = IpraFoldersSetting.SuccessFolder.Value;
                this.DataObject = iFolderSettings;
                this.DataObject.SetIsNewFlag();
                // Sets the link again, now on the swapped-in object that IpraFoldersSetting
                // returns.
                IpraFoldersSetting.IpraPrgOiv = Oiv;
                this.RefreshData();
            }
        }
	}
}
