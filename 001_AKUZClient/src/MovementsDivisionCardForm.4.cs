/*
 * Declares, within the partial form class, one shared read-only collection of attribute paths
 * rooted at a division chamber. Each path is a chain of attribute identifiers, either on the
 * chamber itself or reached through its permanent beds, so one collection names data at several
 * levels of related entities at once.
 */
using System.Windows.Forms;
using VCLib.WinForms;
using VCLib.WinForms.Controls;
using VCLib;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Entities.Files;
using PriteTra.Expression;
using VCLib.Client;
using VCLib.SDProcessing;
using VCLib.Crypto;
using AKUZ.Entities;
using AKUZ.Common;
using EHR.Entities;
using EHR.Client;
using AKUZ.Client.Reporting;
using VCLib.WinForms.Reporting;

namespace AKUZ.Client
{
	/// <summary>
	/// Представляет карту перемещения по отделениям стационара.
	/// </summary>
	/// <preliminary/>
	public partial class MovementsDivisionCardForm : AKUZDataForm
	{
		#region Методы

        #region Статические

        /// <summary>
        /// Being static readonly, the collection is built once for the type and shared by every
        /// form instance. Beyond the chamber number and per-bed fields, the gender path ends at an
        /// EHR identifier, and the last three paths walk from a bed through its card, episode and
        /// ambulance card to the patient's three name parts.
        /// </summary>
        private static readonly PathsCollection ChamberReturnAttributes = new PathsCollection {
            new Path(DIVISION_CHAMBER.sicPermanentBeds, BED_IN_PROFILE.siaIsRemoved),
            new Path(DIVISION_CHAMBER.siaNumber),
			new Path(DIVISION_CHAMBER.sicPermanentBeds, BED_IN_PROFILE.siaDoesNotWork),
            new Path(DIVISION_CHAMBER.sicPermanentBeds, BED_IN_PROFILE.siaNumber),
            new Path(DIVISION_CHAMBER.sicPermanentBeds, BED_IN_PROFILE.sichAgeType),
            new Path(DIVISION_CHAMBER.sicPermanentBeds, BED_IN_PROFILE.sipGenderType, EHR_RUS_C51007.siaIdEHR),
            new Path(DIVISION_CHAMBER.sicPermanentBeds, PERMANENT_BED.sipStructureBed),
            new Path(DIVISION_CHAMBER.sicPermanentBeds, BED_IN_PROFILE.sichHospitalisationType),
            new Path(DIVISION_CHAMBER.sicPermanentBeds, BED_IN_PROFILE.sipMovementsDivisionCard, MEDICAL_EPISODE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName),
            new Path(DIVISION_CHAMBER.sicPermanentBeds, BED_IN_PROFILE.sipMovementsDivisionCard, MEDICAL_EPISODE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName),
            new Path(DIVISION_CHAMBER.sicPermanentBeds, BED_IN_PROFILE.sipMovementsDivisionCard, MEDICAL_EPISODE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName)
            };

        #endregion
		#endregion
	}
}
