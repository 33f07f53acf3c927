/*
 * Shows a CLINREC data object as HTML in a browser control that fills the form. The constructor
 * creates that browser in code after InitializeComponent. RefreshData first lets the base refresh
 * the data object. It then renders the object through the "Clinrec" report and puts the first
 * result's text into the browser. GetRequiredAttributes adds the paths of thesis, activity and
 * service attributes to the base set. ContextCommands returns the base command set without
 * "Сохранить", built on first access and then cached.
 */
using System.Collections.Generic;
using System.Text;
using VCLib.Common.Collections;
using VCLib.Client;
using AKUZ.Entities;
using PriteTra.Expression;
using VCLib.Common;

namespace AKUZ.Client
{
    // <summary>
    // Форма клинического рекоммендации.
    // </summary>
    public partial class ClinrecForm : AKUZDataForm 
    {
        #region Поля

        // <summary>
        // Контрол браузера.
        // </summary>
        private readonly WebBrowserControl webBrowser;

        // <summary>
        // Контекстные команды
        // </summary>
        private PriteTra.Common.CommandCollection _contextCommands;

        #endregion

        #region Свойства

        private CLINREC Clinrec
        {
            get
            {
                return DataObject as CLINREC;
            }
        }

        #endregion

        #region Конструкторы

        // <summary>
        // Создает новый экземпляр класса.
        // </summary>
        public ClinrecForm()
        {
            InitializeComponent();

            // The browser is not in the designer file, so it is set up and added here. With Dock
            // set to Fill, the Location and Size below are only initial values.
            webBrowser = WebBrowserControl.CreateWebBrowser();
            this.webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser.Location = new System.Drawing.Point(3, 3);
            this.webBrowser.Name = "groupedWebBrowser";
            this.webBrowser.Size = new System.Drawing.Size(806, 618);
            this.webBrowser.TabIndex = 0;
            this.Controls.Add(this.webBrowser);

        }

        // <summary>
        // Контекстные комады
        // </summary>
        public override PriteTra.Common.CommandCollection ContextCommands
        {
            get
            {
                // Building on first access means "Сохранить" is removed only once. Later calls
                // return the same cached collection.
                if (_contextCommands == null)
                {
                    _contextCommands = base.ContextCommands;
                    _contextCommands.RemoveByName("Сохранить");
                }
                return _contextCommands;
            }
        }

        #endregion

        #region Методы

        public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PathsCollection result = base.GetRequiredAttributes(context);
            // Each Path walks from CLINREC through its theses collection. For example, the path
            // below goes theses → activities → services → code.
            result.Add(new Path(CLINREC.sicThesies, CLINREC_THESIS.siaText));
            result.Add(new Path(CLINREC.sicThesies, CLINREC_THESIS.siaConvincing));
            result.Add(new Path(CLINREC.sicThesies, CLINREC_THESIS.siaEvidential));
            result.Add(new Path(CLINREC.sicThesies, CLINREC_THESIS.sicActivities, ACTIVITY.siaName));
            result.Add(new Path(CLINREC.sicThesies, CLINREC_THESIS.sicActivities, ACTIVITY.sicServices, CLINREC_SERVICE.siaCode));
            result.Add(new Path(CLINREC.sicThesies, CLINREC_THESIS.sicActivities, ACTIVITY.sicServices, CLINREC_SERVICE.siaName));
            return result;
        }

        // <summary>
        // Обновить данные.
        // </summary>
        public override void RefreshData()
        {
            base.RefreshData();
            // Only the first report result, result[0], is used for display.
            List<ReportResult> result = (List<ReportResult>)Utils.GenerateReport(Clinrec, "Clinrec", true, false, true);
            // The bytes are decoded with the result's own Encoding, so the text is read the same
            // way it was written.
            string str = result[0].Encoding.GetString(result[0].Content);
            webBrowser.SetBrowserText(str);
        }

        #endregion
    }
}
