/*
 * Part of the partial CdaMseReferralForm class, adding one training hint text and a nested
 * enumeration that names which set of loaded referral documents is meant.
 */
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.Reporting;
using PriteTra.UI;
using PriteTra.UI.ChildForms;
using PriteTra.UI.Common;
using PriteTra.UI.Data;
using VCLib.Common;
using VCLib.Crypto;
using VCLib.Expressions;
using VCLib.Reporting;
using VCLib.Signatures;
using VCLib.WinForms.Controls3.TabConstructor;
using VCLib.WinForms.Controls3;
using AKUZ.Entities;
using VCLib.WinForms.Controls3.CodedAttributes;
using System.Xml.Serialization;
using AKUZ.Common;
using VCLib.Entities;
using VCLib.Diagnostics.Configuration;
using EHR.Client;
using EHR.Entities;
using VCLib.WinForms.Controls;
using VCLib.WinForms.Controls3.Interfaces;
using VCLib.Client;
using VCLib.Client.Printing;
using VCLib.Client.TemplatePrinting;
using STOR.Client.Virtual;

namespace AKUZ.Client
{
    public partial class CdaMseReferralForm : AKUZDataForm
    {

        #region Тексты для обучения
        /// <summary>
        /// Public and static readonly, so any code can show this hint while the text stays fixed
        /// once the type is initialized.
        /// </summary>
        public static readonly string sendDocRequired = "Необходимо нажать \"Отправить документ\"!";
        #endregion
        /// <summary>
        /// Values take the default numbering from zero: All is 0, Researches 1 and Consultations 2
        /// when cast to an integer.
        /// </summary>
        public enum MseLoadedDocs
        {
            All,
            Researches,
            Consultations
        }
    }
}
