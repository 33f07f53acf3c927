/*
 * Defines a data-entry form that views its bound data object as an IPRA_MAIN record.
 */
namespace AKUZ.Client
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using VCLib.Client;
    using PriteTra.UI;
    using AKUZ.Common;
    using AKUZ.Entities;
    using VCLib.Entities;
    using System.Xml.Serialization;

    /// <summary>
    /// Форма ввода ИПРА
    /// </summary>
    public partial class IpraMainForm : AKUZDataForm
    {
        #region Fields

        private System.ComponentModel.IContainer components;


        #endregion

        /// <summary>
        /// Casts the inherited DataObjectAtPath, so a null object gives null and an object of any
        /// other type throws InvalidCastException.
        /// </summary>
        private IPRA_MAIN IpraMain
        {
            get
            {
                return (IPRA_MAIN)DataObjectAtPath;
            }
        }

        #region Ctor

        public IpraMainForm() : base()
        {
            // Runs in the constructor, after the base constructor, so the designer-built controls
            // exist before the form is used.
            InitializeComponent();
        }

        #endregion
    }
}
