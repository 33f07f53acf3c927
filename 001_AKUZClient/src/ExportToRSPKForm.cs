/*
 * Dialog that exports data for a chosen date range into one or two DBF files in a folder. OnLoad
 * fills in the default file names and selects the All option. PathButton_Click fills in the output
 * folder. ExportButton_Click checks the folder and the file names it needs, puts the dates in
 * order, then calls ExportToRSPKProcess.Run once for each selected table and writes each returned
 * byte array to the folder.
 */
using System;
using System.Windows.Forms;
using System.IO;
using AKUZ.Processes;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма для Экспорта для РСПК
    /// </summary>  
    public partial class ExportToRSPKForm : Form
    {

        /// <summary>
        /// Стандартное имя файла для выгрузки данных о направлениях в казанские ЛПУ
        /// </summary>
        private const string kazFileString = "KAZKVD.dbf";

        /// <summary>
        /// Стандартное имя файла для выгрузки данных о направлениях в ЛПУ в республике
        /// </summary>
        private const string repFileString = "RKKVD.dbf";

        public ExportToRSPKForm()
        {
            InitializeComponent();            
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);            
            // Defaults are filled in each time the form loads, and the user can overwrite them
            // before pressing Export.
            KazanFileNameTextBox.Text = kazFileString;
            RepublicFileBameTextBox.Text = repFileString;
            // With All checked, both tables are exported unless the user picks another option.
            AllRadioButton.Checked = true;
        }

        private void PathButton_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog rf = new FolderBrowserDialog())
            {
            rf.ShowNewFolderButton = true;
            rf.Description = "Выберите папку для выгрузки файлов";

            // If the dialog is cancelled, the previous path text stays as it was.
            if (rf.ShowDialog() == DialogResult.OK)
            {
                PathTextBox.Text = rf.SelectedPath;
            }
            }
        }

        /// <summary>
        /// Обработчик на нажатие клавиши Экспорт
        /// Происходит вызов метода Run() из класса ExportToRSPKProcess 
        /// после формирования соответсвующих параметров
        /// </summary>
        private void ExportButton_Click(object sender, EventArgs e)
        {
            string outputPath = PathTextBox.Text.Trim();

            // Trimming first means a path made only of spaces also counts as empty.
            if (outputPath.Length == 0)
            {
                MessageBox.Show(this, "Укажите путь", "Экспорт для РСПК", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }      
      
            string republicFileName = RepublicFileBameTextBox.Text.Trim();
            string kazanFileName = KazanFileNameTextBox.Text.Trim();

            // A file name is required only for the tables the selected option will export, so with
            // Kazan selected an empty republic name passes.
            if (AllRadioButton.Checked || RepublicRadioButton.Checked)
            {
                if (republicFileName.Length == 0)
                {
                    MessageBox.Show(this, "Укажите путь", "Экспорт для РСПК", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }

            if (AllRadioButton.Checked || KazanRadioButton.Checked)
            {
                if (kazanFileName.Length == 0)
                {
                    MessageBox.Show(this, "Укажите путь", "Экспорт для РСПК", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }

            // Only the date part is compared. If the start is later, the two pickers swap, e.g.
            // start day 10 and end day 1 become start day 1 and end day 10, so Run always gets an
            // ordered range.
            if (BeginDateTimePicker.Value.Date > EndDateTimePicker.Value.Date)
            {
                DateTime bdt = BeginDateTimePicker.Value.Date;
                BeginDateTimePicker.Value = EndDateTimePicker.Value.Date;
                EndDateTimePicker.Value = bdt;
            }
           
            if (AllRadioButton.Checked || RepublicRadioButton.Checked)
            {
                // true selects the republic table; File.WriteAllBytes creates the file or
                // overwrites an existing one.
                byte[] file = ExportToRSPKProcess.Run(true, BeginDateTimePicker.Value.Date, EndDateTimePicker.Value.Date);
                File.WriteAllBytes(Path.Combine(outputPath, republicFileName), file);
            }

            if (AllRadioButton.Checked || KazanRadioButton.Checked)
            {
                // false selects the Kazan table. With All, this runs after the republic file has
                // already been written.
                byte[] file2 = ExportToRSPKProcess.Run(false, BeginDateTimePicker.Value.Date, EndDateTimePicker.Value.Date);
                File.WriteAllBytes(Path.Combine(outputPath, kazanFileName), file2);
            }

            MessageBox.Show(this, "Готово", "Экспорт для РСПК", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

    }
}
