/*
 * Data-entry form for one CDA_TALRAFEN_PARAMETER record: the constructor builds nine editors and
 * nine labels, and CustomInitControls ties each editor to one field of that entity. Each editor
 * gets a field path from the entity's static si* members and is then registered through Connect.
 * The bound record is read back by casting DataObjectAtPath to the entity type. The controls must
 * exist before CustomInitControls runs, since it uses each editor field directly.
 */
using PriteTra.UI;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма Параметра результатов
    /// </summary>
    public partial class CdaTalrafenParameterForm : AKUZDataForm
    {
        #region Свойства
        /// <summary>
        /// Объект класса CdaTalrafenParameter, который привязан к форме
        /// </summary>
        private AKUZ.Entities.CDA_TALRAFEN_PARAMETER CdaTalrafenParameter { get { return (AKUZ.Entities.CDA_TALRAFEN_PARAMETER)DataObjectAtPath; } }
        #endregion

        #region Конструкторы
        /// <summary>
        /// Конструктор без параметров
        /// </summary>
        public CdaTalrafenParameterForm()
        {
            // Creates every editor that CustomInitControls later uses; without this call those
            // fields stay null and binding throws NullReferenceException.
            InitializeComponent();
        }
        #endregion

        #region Методы

        /// <summary>
        /// Задать атрибуты элементам управления формы
        /// </summary>
        protected override void CustomInitControls()
        {
            //инициализация связанных компонент
            //EhrRus672CB5S1Q8VCLibLinkBox
            this.EhrRus672CB5S1Q8VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_TALRAFEN_PARAMETER.sipEhrRus672CB5S1Q8);
            // Each editor follows the same two steps, SetDataPath and then Connect; the labels are
            // never bound and only show captions.
            this.Connect(this.EhrRus672CB5S1Q8VCLibLinkBox);
            //ParameterValueDbcTextBox
            this.ParameterValueDbcTextBox.SetDataPath(AKUZ.Entities.CDA_TALRAFEN_PARAMETER.siaParameterValue);
            this.Connect(this.ParameterValueDbcTextBox);
            //EhrRusS0JLHGTLBJVCLibLinkBox
            this.EhrRusS0JLHGTLBJVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_TALRAFEN_PARAMETER.sipEhrRusS0JLHGTLBJ);
            this.Connect(this.EhrRusS0JLHGTLBJVCLibLinkBox);
            //RefIntervalDescrDbcTextBox
            this.RefIntervalDescrDbcTextBox.SetDataPath(AKUZ.Entities.CDA_TALRAFEN_PARAMETER.siaRefIntervalDescr);
            this.Connect(this.RefIntervalDescrDbcTextBox);
            //LowValueDbcTextBox
            this.LowValueDbcTextBox.SetDataPath(AKUZ.Entities.CDA_TALRAFEN_PARAMETER.siaLowValue);
            this.Connect(this.LowValueDbcTextBox);
            //EhrRusS0JLHGTLBJLowVCLibLinkBox
            this.EhrRusS0JLHGTLBJLowVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_TALRAFEN_PARAMETER.sipEhrRusS0JLHGTLBJLow);
            this.Connect(this.EhrRusS0JLHGTLBJLowVCLibLinkBox);
            //HighValueDbcTextBox
            this.HighValueDbcTextBox.SetDataPath(AKUZ.Entities.CDA_TALRAFEN_PARAMETER.siaHighValue);
            this.Connect(this.HighValueDbcTextBox);
            //EhrRusS0JLHGTLBJHighVCLibLinkBox
            this.EhrRusS0JLHGTLBJHighVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_TALRAFEN_PARAMETER.sipEhrRusS0JLHGTLBJHigh);
            this.Connect(this.EhrRusS0JLHGTLBJHighVCLibLinkBox);
            //EhrRus2glkfs0nqjVCLibLinkBox
            this.EhrRus2glkfs0nqjVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_TALRAFEN_PARAMETER.sipEhrRus2glkfs0nqj);
            // Last of the nine bindings; a new field added to the designer needs both calls here,
            // or its editor is not tied to the entity.
            this.Connect(this.EhrRus2glkfs0nqjVCLibLinkBox);
        }
        #endregion
    }
}
