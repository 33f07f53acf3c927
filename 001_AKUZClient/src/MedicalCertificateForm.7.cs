/*
 * Flattens a medical certificate and its related records into a set of named string values for
 * printing, and adds two list-item wrappers that give display text for objects and treatment-type
 * codes. The print object's constructor presets the printable keys to empty, copies the
 * certificate's own fields, adds values read through paths and layout flags, then copies each
 * prolongation's fields with its index appended to the key. Field copying passes through
 * AddToDataObject, SetDataObjectValue and GetValuesForPrint, which recurses into linked closing
 * and MSE records so their fields land in the same object. FormPrintObject compares the result
 * with a second print object and keeps only the values that object lacks.
 */
using System;
using System.Windows.Forms;
using VCLib.Interop;
using PriteTra.Common;
using VCLib.Client;
using VCLib.SDProcessing;
using AKUZ.Entities;
using PriteTra.Common.Fields;
using VCLib.WinForms.Controls;
using PriteTra.UI;
using VCLib.Common;
using VCLib.Entities;
using PriteTra.Common.ChangeHistory;
using PriteTra.Common.Changes;
using PriteTra.Description;
using VCLib.Crypto;
using AKUZ.Common;
using PriteTra.Expression;
using VCLib.Reporting;
using PriteTra.DataAccess.Criteria;

using DataObject = VCLib.SDProcessing.DataObject;
namespace AKUZ.Client
{
    public partial class MedicalCertificateForm : AKUZDataForm
    {
        /// <summary>
        /// List item whose text is the wrapped object's DisplayName, or null when nothing is
        /// wrapped.
        /// </summary>
        private class BaseObjectWrapper : WrapperItem
        {
            public override string ToString()
            {
                BaseObject effectiveBaseObject = (BaseObject)Obj;
                return effectiveBaseObject != null ? effectiveBaseObject.DisplayName : null;
            }
        }

        /// <summary>
        /// List item that holds a treatment-type code as an int and shows it as the matching text
        /// from the choice attribute's description.
        /// </summary>
        private class TtChoiceWrapper : WrapperItem
        {
            public readonly IChoiceAttributeDescription _choice;

            public TtChoiceWrapper()
            {
                // The description is looked up once per wrapper instance, from the treatment-type
                // attribute of the service-data entity.
                _choice = (IChoiceAttributeDescription)BaseObject.GetAttributeDescription("AKUZ.MEDICAL_CERTIFICATE_SERVDATA", new Path(MEDICAL_CERTIFICATE_SERVDATA.sichTreatmentType));
            }

            public override string ToString()
            {
                // Obj must hold a boxed int; the cast throws for any other type.
                return _choice.GetString((int)Obj);
            }
        }
    }

    /// <summary>
    /// Holds one certificate's print values in _do, keyed by field name plus an optional
    /// prolongation index such as "PostFIO1".
    /// </summary>
    internal class MedicalCertificatePrintObject
    {
        public DataObject _do;

        public MedicalCertificatePrintObject(MEDICAL_CERTIFICATE MedicalCertificate, bool include2DCode)
        {
            // Presetting must come first so keys that later get no value still exist, empty, in
            // the print object.
            InitDataObject();
            // With no suffix, the certificate's own fields are stored under their bare field
            // names.
            AddToDataObject(MedicalCertificate);
            _do.SetString("AgeYears", MedicalCertificate.GetAttributeAsString(new Path(MEDICAL_CERTIFICATE.sipFirstSickServData, MEDICAL_CERTIFICATE_SERVDATA.siaAgeYears)));
            _do.SetString("AgeMonths", MedicalCertificate.GetAttributeAsString(new Path(MEDICAL_CERTIFICATE.sipFirstSickServData, MEDICAL_CERTIFICATE_SERVDATA.siaAgeMonths)));
            _do.SetString("Filiation", MedicalCertificate.GetAttributeAsString(new Path(MEDICAL_CERTIFICATE.sipFirstSickServData, MEDICAL_CERTIFICATE_SERVDATA.sipServRelation, ENUMS.siaShortName)));
            _do.SetString("SecondSickAgeYears", MedicalCertificate.GetAttributeAsString(new Path(MEDICAL_CERTIFICATE.sipSecondSickServData, MEDICAL_CERTIFICATE_SERVDATA.siaAgeYears)));
            _do.SetString("SecondSickAgeMonths", MedicalCertificate.GetAttributeAsString(new Path(MEDICAL_CERTIFICATE.sipSecondSickServData, MEDICAL_CERTIFICATE_SERVDATA.siaAgeMonths)));
            _do.SetString("SecondSickLastName", MedicalCertificate.GetAttributeAsString(new Path(MEDICAL_CERTIFICATE.sipSecondSickServData, MEDICAL_CERTIFICATE_SERVDATA.siaLastName)));
            _do.SetString("SecondSickFirstName", MedicalCertificate.GetAttributeAsString(new Path(MEDICAL_CERTIFICATE.sipSecondSickServData, MEDICAL_CERTIFICATE_SERVDATA.siaFirstName)));
            _do.SetString("SecondSickFatherName", MedicalCertificate.GetAttributeAsString(new Path(MEDICAL_CERTIFICATE.sipSecondSickServData, MEDICAL_CERTIFICATE_SERVDATA.siaFatherName)));
            _do.SetString("SecondSickFiliation", MedicalCertificate.GetAttributeAsString(new Path(MEDICAL_CERTIFICATE.sipSecondSickServData, MEDICAL_CERTIFICATE_SERVDATA.sipServRelation, ENUMS.siaShortName)));

            // The 2D code flag is set only for a closed certificate, and only when the caller asks
            // for it.
            if (MedicalCertificate.MedicalCertificateClose != null && include2DCode)
            {
                _do.SetString("Include2DCode", "1");
            }

            if (MedCertPrintClientModule.HideBlankBackground)
            {
                _do.SetString("HideBlankBackground", "1");
            }

            // The address is added only when the ambulance event has a card; otherwise the key is
            // not set here.
            if (MedicalCertificate.AmbulanceEvent.AmbulanceCard != null)
            {
                _do.SetString("PatientAddress", MedicalCertificate.AmbulanceEvent.AmbulanceCard.Patient.AddressReal.GetAttributeAsString(PATIENT_ADDRESS.siaCityAddress));
            }

            int i = 0;
            // Sorting by start date makes index i follow chronological order, so suffix 0 is the
            // earliest prolongation.
            MedicalCertificate.MedicalCertificateProlongations.Sort(new LexemList(MEDICAL_CERTIFICATE_PROLONGATION.siaProlongationStartDate));
            for (; i < MedicalCertificate.MedicalCertificateProlongations.Count; i++)
            {
                var p = (MEDICAL_CERTIFICATE_PROLONGATION)MedicalCertificate.MedicalCertificateProlongations[i];

                // Dots are removed before the length check, so "Ivanov I.I." counts as "Ivanov
                // II", 9 characters.
                string postFioRepl = p.PostFIO.Value.Replace(".", "").Trim();
                // When VKPostFIO is empty, the ZVKPostFIO value is used as the second signature.
                string vkPostFio = p.VKPostFIO.IsEmpty ? p.ZVKPostFIO.Value : p.VKPostFIO.Value;

                if (vkPostFio != null)
                {
                    vkPostFio = vkPostFio.Replace(".", "").Trim();
                }
                //Если нужно печатать подпись широко, опусить должность или длина должности больше 9(место где печатать для старых бланков) и нет второй подписи
                if (MedCertPrintClientModule.MedCertDocName && p.PostSpeciality.Value.Length > 9 && string.IsNullOrEmpty(vkPostFio))
                {
                    // The flag is set when the speciality is longer than 9 characters and there is
                    // no second signature; e.g. a 12-character speciality at index 1 sets
                    // MovePostSpeciality1.
                    _do.SetString(string.Format("MovePostSpeciality{0}", i), "1");
                }

                //Если длина больше 14 и нет второй подписи, или вторая подпись совпадает с первой и дубликаты не печатаются, печатаем широко
                if (MedCertPrintClientModule.MedCertDocName && postFioRepl.Length > 14 && (string.IsNullOrEmpty(vkPostFio) ||
                    vkPostFio == postFioRepl && !MedCertPrintClientModule.DuplicateVKPost))
                {
                    // The flag is set for a name over 14 characters when there is no second
                    // signature, or when the second signature equals the first and duplicates are
                    // not printed.
                    _do.SetString(string.Format("MovePostFIO{0}", i), "1");
                }


                // The prolongation's fields are stored with index i as the key suffix, filling the
                // PostFIO0..2 style slots preset in InitDataObject.
                AddToDataObject(p, i);
            }

            // After the loop, i equals the prolongation count, so only the remaining slots up to
            // index 2 are marked; e.g. one prolongation marks UnusedProlongation1 and
            // UnusedProlongation2, and three or more mark none.
            if (MedCertPrintClientModule.UnusedProlongationsStrikedOut && MedicalCertificate.MedicalCertificateClose != null)
            {
                while (i < 3)
                {
                    if (MedCertPrintClientModule.UnusedProlongationsStrikedOut)
                    {
                        _do.SetString(string.Format("UnusedProlongation{0}", i++), "1");
                    }
                }
            }

            // Sex is printed as its numeric code value, not as a name.
            _do.SetString("Sex", MedicalCertificate.Sex.Code.Value.ToString());
            _do.SetString("CodeIzm", string.Empty);

        }

        /// <summary>
        /// Creates a fresh print object and gives every fixed key, including three prolongation
        /// slots per field, an empty value, so each key exists even when no value is written later.
        /// </summary>
        private void InitDataObject()
        {
            _do = DataObject.GetNewInstance("MedCertPrint");
            _do.SetString("AgeYears", "");
            _do.SetString("AgeMonths", "");
            _do.SetString("Filiation", "");
            _do.SetString("SecondSickAgeYears", "");
            _do.SetString("SecondSickAgeMonths", "");
            _do.SetString("SecondSickLastName", "");
            _do.SetString("SecondSickFirstName", "");
            _do.SetString("SecondSickFatherName", "");
            _do.SetString("SecondSickFiliation", "");
            _do.SetString("PostFIO0", "");
            _do.SetString("PostFIO1", "");
            _do.SetString("PostFIO2", "");
            _do.SetString("VKPostFIO0", "");
            _do.SetString("VKPostFIO1", "");
            _do.SetString("VKPostFIO2", "");
            _do.SetString("ZVKPostFIO0", "");
            _do.SetString("ZVKPostFIO1", "");
            _do.SetString("ZVKPostFIO2", "");
            _do.SetString("VKSpeciality0", "");
            _do.SetString("VKSpeciality1", "");
            _do.SetString("VKSpeciality2", "");
            _do.SetString("PostSpeciality0", "");
            _do.SetString("PostSpeciality1", "");
            _do.SetString("PostSpeciality2", "");
            _do.SetString("ProlongationStartDate0", "");
            _do.SetString("ProlongationStartDate1", "");
            _do.SetString("ProlongationStartDate2", "");
            _do.SetString("ProlongationDate0", "");
            _do.SetString("ProlongationDate1", "");
            _do.SetString("ProlongationDate2", "");
            _do.SetString("UnusedProlongation0", "");
            _do.SetString("UnusedProlongation1", "");
            _do.SetString("UnusedProlongation2", "");
            _do.SetString("MovePostFIO0", "");
            _do.SetString("MovePostFIO1", "");
            _do.SetString("MovePostFIO2", "");
            _do.SetString("MovePostSpeciality0", "");
            _do.SetString("MovePostSpeciality1", "");
            _do.SetString("MovePostSpeciality2", "");
            _do.SetString("MSEDirectionDate", "");
            _do.SetString("MSERegistrationDate", "");
            _do.SetString("MSEExaminationDate", "");
            _do.SetString("InabilityGroup", "");
            _do.SetString("NextMedCertNumber", "");
            _do.SetString("ModeViolationDate", "");
            _do.SetString("WorkDate", "");
            _do.SetString("DateClose", "");
            _do.SetString("ModeViolationType", "");
            _do.SetString("MedCertResult", "");
            _do.SetString("Include2DCode", "");
            _do.SetString("HideBlankBackground", "");
        }

        private void SetDataObjectValue(IObjectField of)
        {
            SetDataObjectValue(of, null);
        }

        /// <summary>
        /// A null ending formats as nothing, so the key is the bare field name; a null value from
        /// GetValuesForPrint writes nothing and leaves any earlier value in place.
        /// </summary>
        private void SetDataObjectValue(IObjectField of, object ending)
        {
            var value = GetValuesForPrint(of);
            if (value != null)
            {
                _do.SetString(string.Format("{0}{1}", of.Description.Name, ending), value.ToString());
            }
        }

        private void AddToDataObject(BaseObject bo)
        {
            AddToDataObject(bo, null);
        }

        /// <summary>
        /// Because &amp;&amp; binds tighter than ||, link fields are taken regardless of the other
        /// tests, while other fields must be non-key, non-custom and mapped to the database.
        /// </summary>
        private void AddToDataObject(BaseObject bo, object ending)
        {
            foreach (IObjectField ofl in bo.Fields)
            {
                if (!ofl.Description.IsPrimaryKey && !ofl.Description.IsCustom && ofl.Description.IsMappedToDB || ofl.Description.IsLink)
                {
                    SetDataObjectValue(ofl, ending);
                }
            }
        }

        /// <summary>
        /// Builds a print object holding only the values that do2 has empty; when there are none,
        /// the full _do is returned instead.
        /// </summary>
        public DataObject FormPrintObject(DataObject do2)
        {
            var doNew = DataObject.GetNewInstance("MedCertPrint");

            var codeizm = _do.GetString("MedicalCertificatesCauses", true);
            var codeizm2 = do2.GetString("MedicalCertificatesCauses", true);

            // When both causes are set and differ, _do takes do2's cause and keeps its own in
            // CodeIzm; _do is changed in place.
            if (codeizm2 != string.Empty && codeizm != string.Empty && codeizm2 != codeizm)
            {
                _do.SetString("MedicalCertificatesCauses", codeizm2);
                _do.SetString("CodeIzm", codeizm);
            }

            var isAllNull = true;

            foreach (var pair in _do)
            {
                // Example: _do {A:"X", B:"Y"} and do2 {A:"X", B:""} give {A:"", B:"Y"}, and that
                // object is returned.
                if (do2.GetString(pair.Key, true) == string.Empty && pair.Value.ToString() != string.Empty)
                {
                    doNew.SetString(pair.Key, pair.Value.ToString());
                    isAllNull = false;
                }
                else
                {
                    doNew.SetString(pair.Key, string.Empty);
                }
            }

            return isAllNull ? _do : doNew;
        }

        /// <summary>
        /// Returns "" for a missing or null field, and null when a link or parent field is not one
        /// of the printed kinds, so no key is written for it.
        /// </summary>
        private string GetValuesForPrint(IObjectField of)
        {
            if (of == null)
            {
                return "";
            }
            if (of.IsNull)
            {
                return "";
            }

            if (of is LinkField)
            {
                if (of.Value is MEDICAL_CERTIFICATE_CLOSE || of.Value is MEDICAL_CERTIFICATE_MSE_INFO)
                {
                    // Fields of the linked closing or MSE record are added to _do without a
                    // suffix; the method does not return here and continues to the later type
                    // checks.
                    AddToDataObject((BaseObject)of.Value);
                }
                else
                {
                    return null;
                }
            }
            if (of is ParentField)
            {
                if (of.Value is ENUMS && (of as ParentField != null))
                    return ((ENUMS)of.Value).ShortName.Value;
                return null;
            }
            if (of is ChoiceField)
            {
                // Choice fields give their raw value as text, without uppercasing.
                return of.Value.ToString();
            }
            if (of is BoolField)
            {
                // A true value puts the mark on the left and false puts it on the right, e.g. "v "
                // versus " v".
                return ((BoolField)of).Value ? "v " : " v";
            }
            if (of is DateTimeField)
            {
                // Dates print as day, month and four-digit year with no separators, e.g. 5 March
                // 2021 becomes "05032021".
                return ((DateTimeField)of).Value.ToString("ddMMyyyy");
            }
            // Any other field type prints as its uppercased text.
            return of.Value.ToString().ToUpper();
        }


    }
}
