/*
 * Edits an INDICATOR_FILE by binding its month, year and item list to controls, loading criteria
 * from a chosen archive, and exporting the file. Loading parses the chosen file's name into an
 * LPU_MAIN code, a year and a month, fills the object with them, saves it if the user agrees, and
 * passes the file's raw bytes to the LoadIndicatorCriteriesProcess process. Exporting runs
 * ExportIndicatorFile on the current object and writes the returned bytes under a name built from
 * the same three parts.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Common;
using PriteTra.Entities;
using System.IO;
using VCLib.Entities;
using VCLib.Crypto;
using VCLib.Expressions;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Client
{
    public partial class IndicatorFileForm : AKUZDataForm
    {
        #region - Designer -

        private OpenFileDialog openFileDialog1;
        private Label label1;
        private GroupBox groupBox1;
        private VCLibListView ElementsListView;
        private ColumnHeader columnHeader10;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private DbcComboBoxTbl MonthsComboBox;
        private DbcNumBox YearNumBox;
        private Button GetFileButton;
        private Button CalculateButton;
        private Button LoadCriteriesButton;

        #endregion

        /// <summary>
        /// Casts the form's bound object; both button handlers read and write the file through this
        /// property.
        /// </summary>
        private INDICATOR_FILE indicatorFile
        {
            get { return (INDICATOR_FILE)DataObjectAtPath; }
        }

        public IndicatorFileForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // The designer makes month and year read-only, so here they are only filled by loading
            // criteria.
            MonthsComboBox.SetDataPath(INDICATOR_FILE.sipMonths);
            Connect(MonthsComboBox);
            YearNumBox.SetDataPath(INDICATOR_FILE.siaYear);
            Connect(YearNumBox);

            // The four paths below fill the list view's four designer columns in order: worker
            // FIO, indicator name and the two element values.
            ElementsListView.SetDataPath(new Path(INDICATOR_FILE.sicIndicatorFileItems));
            PathsList pl = new PathsList();
            pl.Add(new Path(INDICATOR_FILE_ITEM.sipPost, POST.sipWorker, WORKER.siaFIO));
            pl.Add(new Path(INDICATOR_FILE_ITEM.sipIndicator, DICTIONARY_BASE.siaName));
            pl.Add(new Path(INDICATOR_FILE_ITEM.siaElement1Value));
            pl.Add(new Path(INDICATOR_FILE_ITEM.siaElement2Value));
            ElementsListView.Attributes = pl;
            // Rows are sorted on the same worker FIO path that fills the first column.
            ElementsListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(new Path(INDICATOR_FILE_ITEM.sipPost, POST.sipWorker, WORKER.siaFIO), false));
            Connect(ElementsListView);
        }

        private void LoadCriteriesButton_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The name without extension must be ten characters. Positions 2-5 hold the
                // LPU_MAIN code, 6-7 the two-digit year and 8-9 the month, so KM12341405 gives
                // code 1234, year 2014 and month 5. Any mismatch throws before the object is
                // touched.
                string fileName = System.IO.Path.GetFileNameWithoutExtension(openFileDialog1.FileName);
                if (fileName.Length != 10)
                    throw new Exception("Неверное имя файла");
                QueryResult lpuMainResult = new Query("AKUZ.LPU_MAIN",
                    new Criterion(LPU_MAIN.siaCode, new ConstOperand(fileName.Substring(2, 4)))).Run();
                if(lpuMainResult.Count == 0)
                    throw new Exception("В имени файла неверно указана МО");

                int Year_2, Month;
                if (!int.TryParse(fileName.Substring(6, 2), out Year_2))
                    throw new Exception("В имени файла неверно указан год");
                if (!int.TryParse(fileName.Substring(8, 2), out Month))
                    throw new Exception("В имени файла неверно указан месяц");
                if(Month < 1 || Month > 12)
                    throw new Exception("В имени файла неверно указан месяц");

                indicatorFile.FileDate.Value = LocalConfiguration.GetDateTime().Date;
                indicatorFile.LpuMain = (LPU_MAIN)lpuMainResult[0];
                // The month number is mapped to its Months enum entry for the file's apartment.
                indicatorFile.Months = UIHelper.GetComponent<EnumHolder>(this, BaseEnumHolder.Key)["Months", Month, indicatorFile.Apartment];
                // The compound assignment also stores the full year back into Year_2, so 14
                // becomes 2014.
                indicatorFile.Year.Value = Year_2 += 2000;

                // Saving comes before the process so it receives the saved object. If the user
                // declines, nothing is loaded, but the form still refreshes.
                if (MessageBox.Show("Для продолжения необходимо сохранить данные на форме. Сделать это сейчас?",
                    "Сохранение", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    Save();
                    Process p = new Process("LoadIndicatorCriteriesProcess", File.ReadAllBytes(openFileDialog1.FileName));
                    p.SetParameterValue("RRFile", indicatorFile);
                    // The process output is indexed by the process itself and cast to bool; only
                    // true shows the success message.
                    if ((bool)p.Run()[p])
                        MessageBox.Show("Данные успешно загружены");
                }

                RefreshData();
            }
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection coll = base.GetRequiredAttributes(context);
            // Adds the months code to the attributes fetched with the object; GetFileButton_Click
            // formats that code into the export file name.
            coll.Add(new Path(INDICATOR_FILE.sipMonths, ENUMS.siaCode));
            return coll;
        }

        private void GetFileButton_Click(object sender, EventArgs e)
        {
            // The export runs before the save dialog opens, so it still runs if the user then
            // cancels.
            Process p = new Process("ExportIndicatorFile", indicatorFile);
            ProcessOutput po = p.Run();
            SaveFileDialog sfd = new SaveFileDialog();
            // The name is PK, then the LPU code, the last two digits of the year and the
            // zero-padded month. Code 1234, year 2014 and month 5 give PK12341405.7z.
            sfd.FileName = "PK" + indicatorFile.LpuMain.Code.Value + indicatorFile.Year.Value.ToString().Substring(2, 2)
                + String.Format("{0:D2}", indicatorFile.Months.Code.Value) + ".7z";
            if (sfd.ShowDialog() == DialogResult.OK)
                File.WriteAllBytes(sfd.FileName, (byte[])po[p]);

        }
    }
}
