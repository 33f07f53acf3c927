/*
 * Shows and checks a perinatal death certificate bound to the form's data object. The constructor
 * loads EHR records for the print form into a dictionary keyed by their IdEHR. On close, the dirty
 * flag is set when the form is read-only and data is kept, or else when any print form entry on
 * the certificate is still new. The base class then makes the final close decision.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using AKUZ.Commands;
using AKUZ.Common.Helpers;
using AKUZ.Entities;
using SELSARIA.Client;
using SELSARIA.Entities;
using EHR.Entities;
using PriteTra.Expression;
using PriteTra.Options;
using PriteTra.UI;
using PriteTra.UI.DynamicList;
using FIAS.Client;
using FIAS.Entities;
using FIAS.Entities.AddressObjects;
using FIAS.Entities.HouseObjects;
using PriteTra.UI.GLib;
using STOR.Client;
using STOR.Client.Entities;
using STOR.Entities;
using VCLib.Common;
using VCLib.WinForms.Controls;
using VMP.Client;
using VMP.Entities;
using VMP;
using VCLib.Diagnostics.Configuration;
using STOR.Commands;
using VMP.Commands;
using PriteTra.Common;

#endregion

namespace AKUZ.Client
{
    /// <summary>
    ///     Perinatal death certificate form.
    /// </summary>
    public partial class PerinatalDeathCertificateForm : AKUZDataForm
    {
        #region Properties

        /// <summary>
        /// Typed view of the bound data object; the direct cast throws InvalidCastException if
        /// DataObjectAtPath holds another type.
        /// </summary>
        private PERINATAL_DEATH_CERTIFICATE PerinatalDeathCertificate
        {
            get { return (PERINATAL_DEATH_CERTIFICATE)DataObjectAtPath; }
        }

        #endregion
        #region Fields

        private DateTime birthday;

        private const string CAPTION = "Поиск карты получателя";
        private IContainer components;
        /// <summary>
        /// Filled once in the constructor, keyed by each record's IdEHR.
        /// </summary>
        private Dictionary<int, EHR_RUS_45DUSF0KQ4> DictType = new Dictionary<int, EHR_RUS_45DUSF0KQ4>();

        private string searchText = string.Empty;

        internal readonly Dictionary<Guid, CARD_NOTE> NotValidCreatedCardNotes = new Dictionary<Guid, CARD_NOTE>();
        private bool _firstRefresh = true;

        #endregion
        


        #region Constructors

        public PerinatalDeathCertificateForm()
        {
            InitializeComponent();
            foreach (BaseObject ehr in
                EHR.Entities.GetEhrProcess.GetEhrs("AKUZ.PRINT_DEATH_CERTIFICATE_FORM", "EhrRus45DUSF0KQ4", (Criteria)null, (PathsCollection)null,
                    -1))
            {
                var Ehr = (EHR_RUS_45DUSF0KQ4)ehr;
                // Dictionary.Add throws on a second record with the same IdEHR, so duplicate ids
                // from the query stop the form from being built.
                DictType.Add(Ehr.IdEHR.Value, Ehr);
            }
        }

        #endregion

        #region Overloads

        public override bool CanClose(bool discardData)
        {            
            // Example: closing without discarding while ForceReadOnly is set marks the form dirty
            // before the base check.
            if (!discardData && ForceReadOnly)
            {
                _IsDirty = true;
            }
            else
            {

                // In every other case, one new print form entry is enough to mark the form dirty;
                // the loop breaks at the first one.
                foreach (BaseObject printDeathCertificateForm in ((MEDICAL_DEATH_CERTIFICATE)PerinatalDeathCertificate).PrintDeathCertificateForms)
                {
                    if (printDeathCertificateForm.IsNew)
                    {
                        _IsDirty = true;
                        break;
                    }
                }

            }

            // The base check sees the dirty flag as set above.
            return base.CanClose(discardData);
        }
        #endregion
    }
}
