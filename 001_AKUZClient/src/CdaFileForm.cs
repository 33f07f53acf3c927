/*
 * Edits one attached-file record by binding a post link, an add date and a description box to the
 * record's fields, and shows the stored file name as a link label. Clicking the link attaches a
 * file picked through a choice form when no name is stored yet. Otherwise it writes the stored
 * bytes to a temp file and opens it with the shell. After an attach, the form is marked dirty and
 * refreshed so the label shows the new name.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Client;
using VCLib.Client.DataForms.Administration;
using FILE_ENT = VCLib.Entities.FILE;
using CDA_FILE_ENT = AKUZ.Entities.CDA_FILE;
using Path = System.IO.Path;
using System.Diagnostics;
using PriteTra.Common.Fields;

namespace AKUZ.Client
{
	public partial class CdaFileForm : AKUZDataForm
	{
		public CdaFileForm()
		{
			this.InitializeComponent();
		}

        protected override void CustomInitControls()
		{
			// Each control gets its data path before Connect links it to the form's data object.
			this.PostVCLibLinkBox.SetDataPath(CDA_FILE_ENT.sipPost);
			this.Connect(this.PostVCLibLinkBox);

			this.AddDateVCLibDateBox.SetDataPath(CDA_FILE_ENT.siaAddDate);
			this.Connect(this.AddDateVCLibDateBox);

            this.DescriptionDbcTextBox.SetDataPath(FILE_ENT.siaFileDescription);
            this.Connect(this.DescriptionDbcTextBox);
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection attrs = base.GetRequiredAttributes(context);

            // Adds the file description path, which DescriptionDbcTextBox is bound to, to the
            // paths the base form already requires.
            attrs.Add(new PriteTra.Expression.Path(FILE_ENT.siaFileDescription));

            return attrs;
        }

        public override void RefreshData()
        {
            base.RefreshData();

            // An empty name falls back to the same default caption the designer sets.
            if (!CdaFile.Name.IsEmpty)
                this.CdaFileName.Text = CdaFile.Name.Value;
            else
                this.CdaFileName.Text = "Прикрепленный документ";
        }        

        void CreateDocument()
        {
            VCLibDataForm dataForm = new ChoiceInsertDocMetodForm();
            dataForm.SchemaComponent = PriteTra.UI.Common.UIHelper.GetSchemaComponent(this);

            // The choice form returns a file path; null or empty means nothing was chosen and the
            // record is left unchanged.
            string res = OpenFormProcess.Run(dataForm, true) as string;
            if (!string.IsNullOrEmpty(res))
            {
                CdaFile.SetContent(File.ReadAllBytes(res), null);
                //если пришел фаил из сканера то задать расширение
                if (Path.GetFileName(res).Contains("Scan"))
                {
                    // A file name containing "Scan" is treated as scanner output: only its extension is
                    // kept and the temp file is removed.
                    CdaFile.Name.Value = "Selnovio" + Path.GetExtension(res);
                    Thread.Sleep(1000);
                    File.Delete(res);
                    // Returning here keeps the assignment below from replacing the prefixed name
                    // with the scan file's own name.
                    return;
                }

                CdaFile.Name.Value = Path.GetFileName(res);
            }
        }

        void OpenDocument()
        {
            // загрузить файл
            CdaFile.FetchAttributes = new PathsCollection();
            CdaFile.FetchAttributes.Add(new PriteTra.Expression.Path(FILE_ENT.siaName));
            CdaFile.Fetch(false);

            // запустить прикрепленный файл ассоциативно его расширению
            string ext = Path.GetExtension(CdaFile.Name.Value);
            // A random name plus the stored extension lets the shell pick the program, so a name
            // ending in .pdf gives a temp copy that also ends in .pdf.
            string tempFleName = Path.GetRandomFileName() + ext;
            string path = Path.Combine(VCLib.Client.Utils.UserTempDirectory, tempFleName);
            File.WriteAllBytes(path, (byte[])CdaFile.Content.Value);         
            Process process = new Process();
            ProcessStartInfo info = new ProcessStartInfo(path);
            info.CreateNoWindow = false;
            info.UseShellExecute = true;
            info.WindowStyle = ProcessWindowStyle.Normal;
            process.StartInfo = info;
            process.Start();
            // Dispose frees only this Process object; the started program keeps running.
            process.Dispose();
        }

        #region Обработчики элемнтов управления

        private void CdaFileName_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (CdaFile.Name.IsEmpty)
            {
                this.CreateDocument();
                // Content stays null when the choice was cancelled, so only a real attach marks
                // the form dirty and refreshes the link text.
                if (!CdaFile.Content.IsNull)
                {
                    this.SetDirty();
                    this.RefreshData();
                }
            }
            else
            {
                this.OpenDocument();
            }
        }

        #endregion
    }
}
