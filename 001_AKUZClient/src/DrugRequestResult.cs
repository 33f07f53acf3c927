/*
 * Shows the outcome of a request load, using the result code and row arrays passed to the
 * constructor. OnLoad writes the code and a status phrase into the read-only box, picks one of
 * three column layouts by code (0, 3 or anything else), and FillListView builds the headers and
 * one list item per row. Activating a row opens the drug request form only when the code is 0 and
 * the row's second value parses as a Guid. Both fields must be set before load, because OnLoad and
 * the activation handler read them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.Controls.SimpleControls;
using VCLib.Common;
using VCLib.SDProcessing;
using VCLib.Client.WinForms;
using VCLib.Client;

namespace AKUZ.Client
{
    public partial class DrugRequestResult : PriteTra.UI.BaseForm
    {
        #region Private fields

        /// <summary>
        /// Selects the layout: 0 uses DrugRequests and is the only code for which activating a row
        /// does anything, 3 uses WrongList, and any other value uses SingleError.
        /// </summary>
        private int ResultCode;
        /// <summary>
        /// Each array is one row: element 0 becomes the item text, the rest become subitems, and
        /// the whole array is kept in the item's Tag.
        /// </summary>
        private List<Object[]> Objects;

        /// <summary>
        /// Describes one column: header text, width in pixels, and a composite format string
        /// applied to each cell value in that column.
        /// </summary>
        private class ColumnInfo
        {
            public String Text;
            public int Width;
            public String Format;
        }

        /// <summary>
        /// Layout for code 0; its second column holds the value that ObjectsListView_ItemActivate
        /// parses as a Guid.
        /// </summary>
        private ColumnInfo[] DrugRequests = new ColumnInfo[]
        {
            new ColumnInfo() { Text = "Описание", Width = 100, Format = "{0}" },
            new ColumnInfo() { Text = "DrugRequestID", Width = 80, Format = "{0}" },
            new ColumnInfo() { Text = "RequestYear", Width = 80, Format = "{0}" },
            new ColumnInfo() { Text = "RequestDate", Width = 80, Format = "{0}" },
            new ColumnInfo() { Text = "LpuMain", Width = 80, Format = "{0}" },
            new ColumnInfo() { Text = "Active", Width = 80, Format = "{0}" },
            new ColumnInfo() { Text = "HalfYear", Width = 80, Format = "{0}" },
            new ColumnInfo() { Text = "DrugRequestMain", Width = 80, Format = "{0}" },
            new ColumnInfo() { Text = "Number", Width = 80, Format = "{0}" },
            new ColumnInfo() { Text = "RequestType", Width = 80, Format = "{0}" },
            new ColumnInfo() { Text = "ImportFileName", Width = 80, Format = "{0}" },
            new ColumnInfo() { Text = "Name", Width = 80, Format = "{0}" }
       
        };

        private ColumnInfo[] WrongList = new ColumnInfo[]
        {
            new ColumnInfo() { Text = "Описание", Width = 160, Format = "{0}" },
            new ColumnInfo() { Text = "TITLESID", Width = 30, Format = "{0}" },
            new ColumnInfo() { Text = "STRNPP", Width = 30, Format = "{0}" },
            new ColumnInfo() { Text = "MCOD", Width = 40, Format = "{0}" },
            new ColumnInfo() { Text = "C_MNN", Width = 40, Format = "{0}" },
            new ColumnInfo() { Text = "C_LSFO", Width = 50, Format = "{0}" },
            new ColumnInfo() { Text = "QUANTITY", Width = 60, Format = "{0}" },
            new ColumnInfo() { Text = "PRICE", Width = 60, Format = "{0}" },
            new ColumnInfo() { Text = "C_LF", Width = 40, Format = "{0}" },
            new ColumnInfo() { Text = "D_LS", Width = 60, Format = "{0}" },
            new ColumnInfo() { Text = "C_DLS", Width = 40, Format = "{0}" },
            new ColumnInfo() { Text = "V_LF", Width = 60, Format = "{0}" },
            new ColumnInfo() { Text = "M_LF", Width = 60, Format = "{0}" },
            new ColumnInfo() { Text = "N_FV", Width = 40, Format = "{0}" },
            new ColumnInfo() { Text = "C_FINL", Width = 30, Format = "{0}" },
            new ColumnInfo() { Text = "PROG_LLO", Width = 30, Format = "{0}" },
            new ColumnInfo() { Text = "DESTROYED", Width = 30, Format = "{0}" }
        };

        /// <summary>
        /// Layout for any code other than 0 and 3: a single wide column.
        /// </summary>
        private ColumnInfo[] SingleError = new ColumnInfo[]
        {
            new ColumnInfo() { Text = "Описание", Width = 380, Format = "{0}" }
        };

        #endregion

        public DrugRequestResult(int resultCode, List<Object[]> objects)
        {
            this.ResultCode = resultCode;
            this.Objects = objects;
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try
            {
                // Only positive codes get the error phrase, so a negative code is labelled
                // successful here but still falls through to the SingleError layout below.
                ExitCodeTextBox.Text = String.Format("{0} ({1})", ResultCode, ResultCode > 0 ? "выполнена с ошибкой" : "выполнена успешно");

                if (ResultCode == 0)
                    FillListView(DrugRequests);
                else 
                    if(ResultCode == 3)
                    FillListView(WrongList);
                else
                    FillListView(SingleError);

            }
            catch (Exception ex)
            {
                // Exceptions from formatting or filling, such as an empty row array, are handed to
                // ExceptionHandler.Catch.
                ExceptionHandler.Catch(ex);
            }
        }

        /// <summary>
        /// Adds the headers from cols first, then one item per row of Objects, formatted with the
        /// matching column's format.
        /// </summary>
        private void FillListView(ColumnInfo[] cols)
        {
            foreach (var col in cols)
            {
                var colHeader = new ColumnHeader();
                colHeader.Text = col.Text;
                colHeader.Width = col.Width;

                ObjectsListView.Columns.Add(colHeader);
            }

            foreach (var obj in Objects)
            {
                // Uses the first column's format for element 0; a zero-length row array throws
                // here and ends up in the catch in OnLoad.
                var item = new ListViewItem(String.Format(cols[0].Format, obj[0]));

                for (int i = 1; i < obj.Length; i++)
                {
                    // Rows longer than the layout still show every value, with the extra ones
                    // formatted by "{0}" under no header. For example, a three-element row under
                    // SingleError gets obj[1] and obj[2] as subitems formatted with "{0}".
                    var format = i < cols.Length ? cols[i].Format : "{0}";
                    item.SubItems.Add(String.Format(format, obj[i]));
                }

                // Keeps the original array so the activation handler can read the raw values
                // rather than the formatted text.
                item.Tag = obj;

                ObjectsListView.Items.Add(item);
            }
        }

        public override String Caption
        {
            get { return "Результаты загрузки заявки"; }
        }

        private void ObjectsListView_ItemActivate(object sender, EventArgs e)
        {
            if (ResultCode == 0)
            {
                if (ObjectsListView.SelectedItems.Count > 0)
                {
                    var arr = ObjectsListView.SelectedItems[0].Tag as object[];
                    // Needs a second element that is not null, because that element is the Guid
                    // column of the DrugRequests layout.
                    if (arr != null && arr.Length > 1 && arr[1] != null)
                    {
                        Guid drugRequestGuid;
                        // If the text does not parse as a Guid, activation does nothing.
                        if (U.GuidTryParse(arr[1].ToString(), out drugRequestGuid))
                        {
                            VCLib.Common.Process openFormProcess = OpenFormProcess.Create(BaseObject.GetInstance("AKUZ.DRUG_REQUEST", drugRequestGuid));
                            openFormProcess.SetParameterValue("Context", "DrugRequestForm");
                            openFormProcess.Run();
                        }
                    }
                }            
            }
        }

    }
}
