/*
 * Edits a land plot record, a FRMO_lands. CustomInitControls binds the name box, the area number
 * box and the organisation link box each to one property of that record, using SetDataPath
 * followed by Connect.
 */
using System.Windows.Forms;
using VCLib.Common;
using VCLib.Expressions;
using VCLib.Crypto;
using AKUZ.Entities;


namespace AKUZ.Client
{
    /// <summary>
    /// Класс формы Земельные участки
    /// </summary>
    public partial class FrmolandsForm : AKUZDataForm
    {
        #region Создание таблиц свойств
        /// <summary>
        /// Объект FRMO_lands
        /// </summary>
        private FRMO_lands Frmolands
        {
            // Casts the bound object afresh on each access, so an object of another type makes the
            // cast throw.
            get { return (FRMO_lands)DataObjectAtPath; }
        }
        #endregion Создание таблиц свойств

        public FrmolandsForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            landNameDbcTextBox.SetDataPath(FRMO_lands.sialandName);
            Connect(landNameDbcTextBox);
            landAreaAKUZNumBox.SetDataPath(FRMO_lands.sialandArea);
            Connect(landAreaAKUZNumBox);
            FrmoMoVCLibLinkBox.SetDataPath(FRMO_lands.sipFrmoMo);
            Connect(FrmoMoVCLibLinkBox);
        }
    }
}
