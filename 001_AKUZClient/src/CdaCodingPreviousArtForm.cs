/*
 * Binds the form's controls to one CDA_CODING_PREVIOUS_ART object and lets the user append
 * complication entries to two of its child collections. The constructor builds the controls, and
 * CustomInitControls then gives each control a data path on that object and connects it. The two
 * OnAdd handlers follow the same steps: look up a reference book id, open a multi-select list
 * limited to that book, add one child per picked entry, then mark the form dirty and refresh it.
 * Both handlers reach the data object through the CdaCodingPreviousArt property, which casts
 * DataObjectAtPath.
 */
using AKUZ.Client.Common;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra.Client;
using PriteTra.Client.ObjectFormControl;
using PriteTra.Common;
using PriteTra.Common.Applications;
using PriteTra.Common.UI;
using PriteTra.Controls;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Utility;
using System.Windows.Forms;

namespace AKUZ.Client
{
    /// <summary>
    /// Предыдущие попытки применения ВРТ
    /// </summary>
    public partial class CdaCodingPreviousArtForm : AKUZDataForm
    {
        /// <summary>
        /// Предыдущие попытки применения ВРТ
        /// </summary>
        public CdaCodingPreviousArtForm()
        {
            // Creates and lays out the controls and attaches the OnAdd handlers of both list
            // views; no data paths are set here.
            this.InitializeComponent();
        }

        #region *** Инициализация ***
        /// <summary>
        /// Инициализация контролов.
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each control gets its data path before it is passed to Connect. Scalar properties
            // are passed as they are, while the two collection bindings below wrap the name in a
            // Path.
            this.EhrRusQ7HAOAUM15VCLibLinkBox.SetDataPath(CDA_CODING_PREVIOUS_ART.sipEhrRusQ7HAOAUM15);
            this.Connect(this.EhrRusQ7HAOAUM15VCLibLinkBox);

            this.YearAttempAKUZNumBox.SetDataPath(CDA_CODING_PREVIOUS_ART.siaYearAttemp);
            this.Connect(this.YearAttempAKUZNumBox);

            this.EhrRusGmp07bs916VCLibLinkBox.SetDataPath(CDA_CODING_PREVIOUS_ART.sipEhrRusGmp07bs916);
            this.Connect(this.EhrRusGmp07bs916VCLibLinkBox);

            this.EhrRusHvp675VCLibLinkBox.SetDataPath(CDA_CODING_PREVIOUS_ART.sipEhrRusHvp675);
            this.Connect(this.EhrRusHvp675VCLibLinkBox);

            this.ComplicationsARTDbcCheckBox.SetDataPath(CDA_CODING_PREVIOUS_ART.siaComplicationsART);
            this.Connect(this.ComplicationsARTDbcCheckBox);

            this.CdaComplicationsArtMkbsDbcListView2.SetDataPath(new Path(CDA_CODING_PREVIOUS_ART.sicCdaComplicationsArtMkbs));
            this.Connect(this.CdaComplicationsArtMkbsDbcListView2);

            this.CdaComplicationsArtOnkosDbcListView2.SetDataPath(new Path(CDA_CODING_PREVIOUS_ART.sicCdaComplicationsArtOnkos));
            this.Connect(this.CdaComplicationsArtOnkosDbcListView2);
        }
        #endregion

        #region *** Обработчики событий контролов ***
        /// <summary>
        /// Добавление осложнения при ВРТ по справочнику "Осложнения лечения онкологических заболеваний"
        /// </summary>
        private void CdaComplicationsArtOnkosDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // The returned reference book id becomes the hidden filter below, so the list offers
            // only entries that belong to that book.
            var refBook = GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_COMPLICATIONS_ART_ONKO", "EhrRusRvu1atm49n");
            var parameters = new StandardListFormParameters();
            parameters.Entity = "EHR.EHR_RUS_RVU1ATM49N";
            parameters.AutoSelectNewObject = true;
            // With multi-select on, the result can be a QueryResult holding several entries or a
            // single entity, and both cases are handled below.
            parameters.MultiSelect = true;
            parameters.Caption = "Выберите осложнение";
            parameters.HiddenFilterLexem = new Criterion(
            new Path(EHR_RUS_RVU1ATM49N.sipEhrRusRefBooks), new ConstOperand(refBook));
            var result = OpenListProcess.Run(parameters, true);

            // A result that is neither a QueryResult nor an EHR_RUS_RVU1ATM49N, null included,
            // adds nothing and leaves the form unchanged.
            var result2 = result as QueryResult;
            if (result2 != null)
            {
                // An empty QueryResult adds no children and does not mark the form dirty.
                if (result2 != null && result2.Count > 0)
                {
                    foreach (EHR_RUS_RVU1ATM49N onko in result2)
                    {
                        // Each picked entry becomes a new child, and nothing checks for entries
                        // already in the collection, so picking one again adds a second child.
                        // Picking three entries adds three children, followed by one SetDirty and
                        // one RefreshData.
                        var onkoCdaCodingPreviousArt = (CDA_COMPLICATIONS_ART_ONKO)CdaCodingPreviousArt.CdaComplicationsArtOnkos.AddNewChild();
                        onkoCdaCodingPreviousArt.EhrRusRvu1atm49n = onko;
                    }
                    // SetDirty records the unsaved change and RefreshData follows so that the
                    // bound controls reflect the new children.
                    this.SetDirty();
                    this.RefreshData();
                }
            }
            else
            {
                // Handles a single entity returned in place of a QueryResult, adding exactly one
                // child.
                var result3 = result as EHR_RUS_RVU1ATM49N;
                if (result3 != null)
                {
                    var onkoCdaCodingPreviousArt = (CDA_COMPLICATIONS_ART_ONKO)CdaCodingPreviousArt.CdaComplicationsArtOnkos.AddNewChild();
                    onkoCdaCodingPreviousArt.EhrRusRvu1atm49n = result3;
                    this.SetDirty();
                    this.RefreshData();
                }
            }
        }

        /// <summary>
        /// Добавление осложнения при ВРТ по МКБ
        /// </summary>
        private void CdaComplicationsArtMkbsDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // Same steps as the handler above, but against the MKB reference book and the
            // CdaComplicationsArtMkbs collection.
            var refBook = GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_COMPLICATIONS_ART_MKB", "EhrRusMkb308");
            var parameters = new StandardListFormParameters();
            parameters.Entity = "EHR.EHR_RUS_MKB308";
            parameters.AutoSelectNewObject = true;
            parameters.MultiSelect = true;
            parameters.Caption = "Выберите осложнение";
            parameters.HiddenFilterLexem = new Criterion(
            new Path(EHR_RUS_MKB308.sipEhrRusRefBooks), new ConstOperand(refBook));
            var result = OpenListProcess.Run(parameters, true);

            var result2 = result as QueryResult;
            if (result2 != null)
            {
                if (result2 != null && result2.Count > 0)
                {
                    // The foreach casts each item to EHR_RUS_MKB308, so an item of another type
                    // would throw InvalidCastException.
                    foreach (EHR_RUS_MKB308 mkb in result2)
                    {
                        var mkbCdaCodingPreviousArt = (CDA_COMPLICATIONS_ART_MKB)CdaCodingPreviousArt.CdaComplicationsArtMkbs.AddNewChild();
                        mkbCdaCodingPreviousArt.EhrRusMkb308 = mkb;
                    }
                    this.SetDirty();
                    this.RefreshData();
                }
            }
            else
            {
                // Handles a single entity returned in place of a QueryResult, adding exactly one
                // child.
                var result3 = result as EHR_RUS_MKB308;
                if (result3 != null)
                {
                    var mkbCdaCodingPreviousArt = (CDA_COMPLICATIONS_ART_MKB)CdaCodingPreviousArt.CdaComplicationsArtMkbs.AddNewChild();
                    mkbCdaCodingPreviousArt.EhrRusMkb308 = result3;
                    this.SetDirty();
                    this.RefreshData();
                }
            }
        }
        #endregion
    }
}
