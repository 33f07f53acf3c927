/*
 * Edits a CHILDBIRTH_CERTIFICATE_BILL_PRICES object through five numeric boxes laid out in the
 * designer, each limited there to the range 0 to 100. CustomInitControls ties each box to one
 * price field of that entity by setting its data path and then passing it to Connect.
 */
using System.Windows.Forms;
using PriteTra.UI.Event;
using VCLib.Crypto;
using VCLib.DataBase;
using VCLib.Security;
using VCLib.WinForms;
using VCLib.WinForms.Controls;
using PriteTra.Entity.Collection;
using PriteTra.Entity.Object;
using PriteTra.Entity;
using PriteTra.Entity.View;
using PriteTra.Entity.View.Fields;
using PriteTra.Common.MethodRunner;
using PriteTra.Common.ServiceLoader;
using PriteTra.Common.ServiceResolver;
using PriteTra.Common.SearchEngine;
using PriteTra.Common.Search;
using PriteTra.Common;
using PriteTra.UI.Common;
using PriteTra.UI;
using PriteTra.Expression;
using PriteTra.Common.ObjectProvider;
using PriteTra.Common.MethodRunner.InitialValueGetter;
using VMP.Entities;
using AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма "Цены счетов свидетельства о родах"
    /// </summary>
    public partial class ChildbirthCertificateBillPricesForm : AKUZDataForm
    {
        /// <summary>
        /// A direct cast of DataObjectAtPath, so a null object gives null and an object of any
        /// other type throws InvalidCastException.
        /// </summary>
        private AKUZ.Entities.CHILDBIRTH_CERTIFICATE_BILL_PRICES ChildbirthCertificateBillPrices
        {
            get { return (AKUZ.Entities.CHILDBIRTH_CERTIFICATE_BILL_PRICES)DataObjectAtPath; }
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        public ChildbirthCertificateBillPricesForm()
        {
            // Builds the boxes and their labels only; binding them to data is done in
            // CustomInitControls, not here.
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            Talon1PriceAKUZNumBox.SetDataPath(AKUZ.Entities.CHILDBIRTH_CERTIFICATE_BILL_PRICES.siaTalon1Price);
            this.Connect(Talon1PriceAKUZNumBox);

            Talon2PriceAKUZNumBox.SetDataPath(AKUZ.Entities.CHILDBIRTH_CERTIFICATE_BILL_PRICES.siaTalon2Price);
            this.Connect(Talon2PriceAKUZNumBox);

            Talon31PriceAKUZNumBox.SetDataPath(AKUZ.Entities.CHILDBIRTH_CERTIFICATE_BILL_PRICES.siaTalon31Price);
            this.Connect(Talon31PriceAKUZNumBox);

            Talon32PriceAKUZNumBox.SetDataPath(AKUZ.Entities.CHILDBIRTH_CERTIFICATE_BILL_PRICES.siaTalon32Price);
            this.Connect(Talon32PriceAKUZNumBox);
            
            // This is the second box on the talon 1 row, labelled for additional services. It is
            // bound last here, though its TabIndex of 1 puts it second in tab order.
            Talon1MSAPriceNumBox.SetDataPath(AKUZ.Entities.CHILDBIRTH_CERTIFICATE_BILL_PRICES.siaTalon1MSAPrice);
            this.Connect(Talon1MSAPriceNumBox);
        }
    }
}
