/*
 * Shows the number, date and identifier of an adjusted IPRA record in a form that is forced
 * read-only. CustomInitControls gives each of the three boxes a path on IPRA_MAIN and hands it to
 * Connect, then sets the read-only mode and the validation context.
 */
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra;
using PriteTra.Expression;
using AKUZ.Entities;
using EHR.Entities;
using VCLib.Entities;
using VCLib.Expressions;
using VCLib.Client;


namespace AKUZ.Client
{
    /// <summary>
    /// Форма для ввода информации о скорректированной ИПРА получателя услуги
    /// </summary>
    public partial class AdjastableIpraInfoForm : AKUZDataForm
    {
        /// <summary>
        /// Explicit cast of DataObjectAtPath, so an object of any other type throws
        /// InvalidCastException when this property is read.
        /// </summary>
        private IPRA_MAIN IpraMain { get { return (IPRA_MAIN)DataObjectAtPath; } }

        /// <summary>
        /// Конструктор формы
        /// </summary>
        public AdjastableIpraInfoForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            NumberAKUZNumBox.SetDataPath(IPRA_MAIN.siaAdjustableNumber);
            Connect(NumberAKUZNumBox);

            DateVCLibDateBox.SetDataPath(IPRA_MAIN.siaAdjustableDate);
            Connect(DateVCLibDateBox);

            IdDbcTextBox.SetDataPath(IPRA_MAIN.siaAdjustableGUID);
            Connect(IdDbcTextBox);

            ForceReadOnly = true;
            // Validation on this form runs under the context name "Adjastable" instead of the base
            // form's context.
            this.ValidationContext = new PriteTra.ValidationContext() { Context = "Adjastable" };
        }
    }
}
