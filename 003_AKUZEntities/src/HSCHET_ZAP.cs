/*
 * Declares the bill record entity HSCHET_ZAP as a typed wrapper over the framework's Fields
 * collection. It covers plain attributes, choice fields, references to other objects and two child
 * lists. Each property finds its field through a string constant and casts it. Two attributes, FIO
 * and FIO_P, have no stored property and are built on demand in CalculateAttribute from three name
 * parts each. For style requests, GetRequiredAttributes adds Error and SchetSluchs, the two values
 * that GetStyle reads to choose a row colour. DefineCommands attaches a default open-form command.
 * Subtypes reuse all of this and change only the entity name and extra fields.
 */
using PriteTra;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Common;
using System;
using PriteTra.Description;
using PriteTra.Expression;


namespace AKUZ.Entities
{
    /// <summary>
    /// Base for the regional HSCHET_ZAP_NN subtypes, which pass their own entity names through the
    /// protected string constructor.
    /// </summary>
    [Serializable()]
    public class HSCHET_ZAP : AKUZDataObject
    {
        /// <summary>
        /// The key prefixes follow the field kinds used below: a for plain attributes, ch for
        /// ChoiceField, p for object references read through Value, and c for ChildList
        /// collections.
        /// </summary>
        public const string aHschetZapID = "HschetZapID";
        public const string aID_PAC = "ID_PAC";
        public const string aSPOLIS = "SPOLIS";
        public const string aNPOLIS = "NPOLIS";
        public const string aFAM = "FAM";
        public const string aNOVOR = "NOVOR";
        public const string aIM = "IM";
        public const string aN_ZAP = "N_ZAP";
        public const string aDOCSER = "DOCSER";
        public const string aDOCNUM = "DOCNUM";
        public const string aSNILS = "SNILS";
        public const string aOKATOG = "OKATOG";
        public const string aOKATOP = "OKATOP";
        public const string aCOMENTP = "COMENTP";
        public const string aOT = "OT";
        public const string aDR = "DR";
        public const string aFAM_P = "FAM_P";
        public const string aIM_P = "IM_P";
        public const string aOT_P = "OT_P";
        public const string aDR_P = "DR_P";
        public const string aMR = "MR";
        public const string aDOCTYPE = "DOCTYPE";
        public const string aSMO = "SMO";
        public const string aError = "Error";
        public const string aSMO_OK = "SMO_OK";
        public const string aVNOV_D = "VNOV_D";
        public const string aTEL = "TEL";
        public const string aINV = "INV";
        public const string aMSE = "MSE";
        public const string aDOST = "DOST";
        public const string aDOST_P = "DOST_P";
        public const string aDOCDATE = "DOCDATE";
        public const string aDOCORG = "DOCORG";
        public const string aENP = "ENP";
        /// <summary>
        /// Choice-field keys. Their allowed integer values are listed in the nested _W_P, _W,
        /// _VPOLIS and _PR_NOV classes at the end.
        /// </summary>
        public const string chW_P = "W_P";
        public const string chW = "W";
        public const string chVPOLIS = "VPOLIS";
        public const string chPR_NOV = "PR_NOV";
        /// <summary>
        /// Reference keys. Their properties get and set the referenced object itself through the
        /// field's Value, not a field wrapper.
        /// </summary>
        public const string pSchet = "Schet";
        public const string pAmbulanceCard = "AmbulanceCard";
        public const string pSchetPack = "SchetPack";
        public const string pSchetCorr = "SchetCorr";
        /// <summary>
        /// Child-list keys. SchetSluchs is also read by GetStyle and requested in
        /// GetRequiredAttributes.
        /// </summary>
        public const string cSchetSluchs = "SchetSluchs";
        public const string cSchetZSls = "SchetZSls";
        /// <summary>
        /// Calculated attributes with no typed property. Their values come only from
        /// CalculateAttribute.
        /// </summary>
        public const string aFIO = "FIO";
        public const string aFIO_P = "FIO_P";

        public const string ObjectDescription = "Запись счета";
        public const string _Entity = "AKUZ.HSCHET_ZAP";

        /// <summary>
        /// Public constructor for this exact entity. Subtypes use the protected string overload to
        /// supply their own name.
        /// </summary>
        public HSCHET_ZAP() : base(_Entity) { }
        protected HSCHET_ZAP(string DataName)
            : base(DataName) { }

        protected HSCHET_ZAP(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) { }

        /// <summary>
        /// Deserialization constructor that goes with the Serializable attribute.
        /// </summary>
        protected HSCHET_ZAP(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }

        /// <summary>
        /// Factory hook that returns HSCHET_ZAP. Each subtype overrides it again so the hook yields
        /// the subtype.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new HSCHET_ZAP(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new HSCHET_ZAP(DataName);
        }

        /// <summary>
        /// Cast to GuidField. If the described field has another type, this throws
        /// InvalidCastException instead of returning null.
        /// </summary>
        public GuidField HschetZapID
        {
            get { return (GuidField)Fields[aHschetZapID]; }
        }

        public StringField ID_PAC
        {
            get { return (StringField)Fields[aID_PAC]; }
        }

        public StringField SPOLIS
        {
            get { return (StringField)Fields[aSPOLIS]; }
        }

        public StringField NPOLIS
        {
            get { return (StringField)Fields[aNPOLIS]; }
        }

        public StringField FAM
        {
            get { return (StringField)Fields[aFAM]; }
        }

        public StringField NOVOR
        {
            get { return (StringField)Fields[aNOVOR]; }
        }

        public StringField IM
        {
            get { return (StringField)Fields[aIM]; }
        }

        public IntField N_ZAP
        {
            get { return (IntField)Fields[aN_ZAP]; }
        }

        public StringField DOCSER
        {
            get { return (StringField)Fields[aDOCSER]; }
        }

        public StringField DOCNUM
        {
            get { return (StringField)Fields[aDOCNUM]; }
        }

        public StringField SNILS
        {
            get { return (StringField)Fields[aSNILS]; }
        }

        public StringField OKATOG
        {
            get { return (StringField)Fields[aOKATOG]; }
        }

        public StringField OKATOP
        {
            get { return (StringField)Fields[aOKATOP]; }
        }

        public StringField COMENTP
        {
            get { return (StringField)Fields[aCOMENTP]; }
        }

        public StringField OT
        {
            get { return (StringField)Fields[aOT]; }
        }

        /// <summary>
        /// DR, DR_P and DOCDATE are DateTimeField. The remaining attributes are StringField or
        /// IntField, as their casts show.
        /// </summary>
        public DateTimeField DR
        {
            get { return (DateTimeField)Fields[aDR]; }
        }

        public StringField FAM_P
        {
            get { return (StringField)Fields[aFAM_P]; }
        }

        public StringField IM_P
        {
            get { return (StringField)Fields[aIM_P]; }
        }

        public StringField OT_P
        {
            get { return (StringField)Fields[aOT_P]; }
        }

        public DateTimeField DR_P
        {
            get { return (DateTimeField)Fields[aDR_P]; }
        }

        public StringField MR
        {
            get { return (StringField)Fields[aMR]; }
        }

        public StringField DOCTYPE
        {
            get { return (StringField)Fields[aDOCTYPE]; }
        }

        public StringField SMO
        {
            get { return (StringField)Fields[aSMO]; }
        }

        public StringField Error
        {
            get { return (StringField)Fields[aError]; }
        }

        public StringField SMO_OK
        {
            get { return (StringField)Fields[aSMO_OK]; }
        }

        public IntField VNOV_D
        {
            get { return (IntField)Fields[aVNOV_D]; }
        }

        public StringField TEL
        {
            get { return (StringField)Fields[aTEL]; }
        }

        public IntField INV
        {
            get { return (IntField)Fields[aINV]; }
        }

        public IntField MSE
        {
            get { return (IntField)Fields[aMSE]; }
        }

        public StringField DOST
        {
            get { return (StringField)Fields[aDOST]; }
        }

        public StringField DOST_P
        {
            get { return (StringField)Fields[aDOST_P]; }
        }

        public DateTimeField DOCDATE
        {
            get { return (DateTimeField)Fields[aDOCDATE]; }
        }

        public StringField DOCORG
        {
            get { return (StringField)Fields[aDOCORG]; }
        }

        public StringField ENP
        {
            get { return (StringField)Fields[aENP]; }
        }

        /// <summary>
        /// ChoiceField wrappers. Compare their values against the constants in the nested class of
        /// the same name, such as _W_P._1.
        /// </summary>
        public ChoiceField W_P
        {
            get { return (ChoiceField)Fields[chW_P]; }
        }

        public ChoiceField W
        {
            get { return (ChoiceField)Fields[chW]; }
        }

        public ChoiceField VPOLIS
        {
            get { return (ChoiceField)Fields[chVPOLIS]; }
        }

        public ChoiceField PR_NOV
        {
            get { return (ChoiceField)Fields[chPR_NOV]; }
        }

        /// <summary>
        /// Returns the referenced HSCHET by casting the field's Value. The cast fails if Value
        /// holds another type.
        /// </summary>
        public HSCHET Schet
        {
            get { return (HSCHET)Fields[pSchet].Value; }
            // Assigns the object straight into the reference field's Value. No check happens here.
            set { Fields[pSchet].Value = value; }
        }

        public AMBULANCE_CARD AmbulanceCard
        {
            get { return (AMBULANCE_CARD)Fields[pAmbulanceCard].Value; }
            set { Fields[pAmbulanceCard].Value = value; }
        }

        public HSCHET_PACK SchetPack
        {
            get { return (HSCHET_PACK)Fields[pSchetPack].Value; }
            set { Fields[pSchetPack].Value = value; }
        }

        /// <summary>
        /// A second HSCHET reference, kept apart from Schet under its own key.
        /// </summary>
        public HSCHET SchetCorr
        {
            get { return (HSCHET)Fields[pSchetCorr].Value; }
            set { Fields[pSchetCorr].Value = value; }
        }

        /// <summary>
        /// Child collection. GetStyle uses its Count to decide whether to return GRAY.
        /// </summary>
        public ChildList SchetSluchs
        {
            get { return (ChildList)Fields[cSchetSluchs]; }
        }

        public ChildList SchetZSls
        {
            get { return (ChildList)Fields[cSchetZSls]; }
        }

        #region Constructors

        /// <summary>
        /// When apartment is null, the inherited static GetInstance creates the object; otherwise
        /// the apartment does. The result is cast to HSCHET_ZAP. The new modifier hides the base
        /// overloads.
        /// </summary>
        public new static HSCHET_ZAP GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (HSCHET_ZAP)GetInstance(_Entity, isNew);
            return (HSCHET_ZAP)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Same routing, but it fetches an existing object by primary key.
        /// </summary>
        public new static HSCHET_ZAP GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (HSCHET_ZAP)GetInstance(_Entity, primaryKey);
            return (HSCHET_ZAP)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>Шаг к атрибуту HschetZapID.</summary>
        public static readonly StepString siaHschetZapID = new StepString(aHschetZapID);

        /// <summary>Шаг к атрибуту ID_PAC.</summary>
        public static readonly StepString siaID_PAC = new StepString(aID_PAC);

        /// <summary>Шаг к атрибуту SPOLIS.</summary>
        public static readonly StepString siaSPOLIS = new StepString(aSPOLIS);

        /// <summary>Шаг к атрибуту NPOLIS.</summary>
        public static readonly StepString siaNPOLIS = new StepString(aNPOLIS);

        /// <summary>Шаг к атрибуту FAM.</summary>
        public static readonly StepString siaFAM = new StepString(aFAM);

        /// <summary>Шаг к атрибуту NOVOR.</summary>
        public static readonly StepString siaNOVOR = new StepString(aNOVOR);

        /// <summary>Шаг к атрибуту IM.</summary>
        public static readonly StepString siaIM = new StepString(aIM);

        /// <summary>Шаг к атрибуту N_ZAP.</summary>
        public static readonly StepString siaN_ZAP = new StepString(aN_ZAP);

        /// <summary>Шаг к атрибуту DOCSER.</summary>
        public static readonly StepString siaDOCSER = new StepString(aDOCSER);

        /// <summary>Шаг к атрибуту DOCNUM.</summary>
        public static readonly StepString siaDOCNUM = new StepString(aDOCNUM);

        /// <summary>Шаг к атрибуту SNILS.</summary>
        public static readonly StepString siaSNILS = new StepString(aSNILS);

        /// <summary>Шаг к атрибуту OKATOG.</summary>
        public static readonly StepString siaOKATOG = new StepString(aOKATOG);

        /// <summary>Шаг к атрибуту OKATOP.</summary>
        public static readonly StepString siaOKATOP = new StepString(aOKATOP);

        /// <summary>Шаг к атрибуту COMENTP.</summary>
        public static readonly StepString siaCOMENTP = new StepString(aCOMENTP);

        /// <summary>Шаг к атрибуту OT.</summary>
        public static readonly StepString siaOT = new StepString(aOT);

        /// <summary>Шаг к атрибуту DR.</summary>
        public static readonly StepString siaDR = new StepString(aDR);

        /// <summary>Шаг к атрибуту FAM_P.</summary>
        public static readonly StepString siaFAM_P = new StepString(aFAM_P);

        /// <summary>Шаг к атрибуту IM_P.</summary>
        public static readonly StepString siaIM_P = new StepString(aIM_P);

        /// <summary>Шаг к атрибуту OT_P.</summary>
        public static readonly StepString siaOT_P = new StepString(aOT_P);

        /// <summary>Шаг к атрибуту DR_P.</summary>
        public static readonly StepString siaDR_P = new StepString(aDR_P);

        /// <summary>Шаг к атрибуту MR.</summary>
        public static readonly StepString siaMR = new StepString(aMR);

        /// <summary>Шаг к атрибуту DOCTYPE.</summary>
        public static readonly StepString siaDOCTYPE = new StepString(aDOCTYPE);

        /// <summary>Шаг к атрибуту SMO.</summary>
        public static readonly StepString siaSMO = new StepString(aSMO);

        /// <summary>Шаг к атрибуту Error.</summary>
        public static readonly StepString siaError = new StepString(aError);

        /// <summary>Шаг к атрибуту SMO_OK.</summary>
        public static readonly StepString siaSMO_OK = new StepString(aSMO_OK);

        /// <summary>Шаг к атрибуту VNOV_D.</summary>
        public static readonly StepString siaVNOV_D = new StepString(aVNOV_D);

        /// <summary>Шаг к атрибуту TEL.</summary>
        public static readonly StepString siaTEL = new StepString(aTEL);

        /// <summary>Шаг к атрибуту INV.</summary>
        public static readonly StepString siaINV = new StepString(aINV);

        /// <summary>Шаг к атрибуту MSE.</summary>
        public static readonly StepString siaMSE = new StepString(aMSE);

        /// <summary>Шаг к атрибуту DOST.</summary>
        public static readonly StepString siaDOST = new StepString(aDOST);

        /// <summary>Шаг к атрибуту DOST_P.</summary>
        public static readonly StepString siaDOST_P = new StepString(aDOST_P);

        /// <summary>Шаг к атрибуту DOCDATE.</summary>
        public static readonly StepString siaDOCDATE = new StepString(aDOCDATE);

        /// <summary>Шаг к атрибуту DOCORG.</summary>
        public static readonly StepString siaDOCORG = new StepString(aDOCORG);

        /// <summary>Шаг к атрибуту ENP.</summary>
        public static readonly StepString siaENP = new StepString(aENP);

        /// <summary>Шаг к атрибуту W_P.</summary>
        public static readonly StepString sichW_P = new StepString(chW_P);

        /// <summary>Шаг к атрибуту W.</summary>
        public static readonly StepString sichW = new StepString(chW);

        /// <summary>Шаг к атрибуту VPOLIS.</summary>
        public static readonly StepString sichVPOLIS = new StepString(chVPOLIS);

        /// <summary>Шаг к атрибуту PR_NOV.</summary>
        public static readonly StepString sichPR_NOV = new StepString(chPR_NOV);

        /// <summary>Шаг к атрибуту Schet.</summary>
        public static readonly StepString sipSchet = new StepString(pSchet);

        /// <summary>Шаг к атрибуту AmbulanceCard.</summary>
        public static readonly StepString sipAmbulanceCard = new StepString(pAmbulanceCard);

        /// <summary>Шаг к атрибуту SchetPack.</summary>
        public static readonly StepString sipSchetPack = new StepString(pSchetPack);

        /// <summary>Шаг к атрибуту SchetCorr.</summary>
        public static readonly StepString sipSchetCorr = new StepString(pSchetCorr);

        /// <summary>Шаг к атрибуту SchetSluchs.</summary>
        public static readonly StepString sicSchetSluchs = new StepString(cSchetSluchs);

        /// <summary>Шаг к атрибуту SchetZSls.</summary>
        public static readonly StepString sicSchetZSls = new StepString(cSchetZSls);

        /// <summary>Шаг к атрибуту FIO.</summary>
        public static readonly StepString siaFIO = new StepString(aFIO);

        /// <summary>Шаг к атрибуту FIO_P.</summary>
        public static readonly StepString siaFIO_P = new StepString(aFIO_P);

        #endregion Constructors

        /// <summary>
        /// Fills calculated attributes by name. FIO is built from FAM, IM and OT, and FIO_P from
        /// FAM_P, IM_P and OT_P. Any other attribute goes to the base implementation, so calculated
        /// attributes added later must be handled here before the final else.
        /// </summary>
        protected override void CalculateAttribute(IObjectField of, StepString step)
        {
            if (((IAttribute)of.Description).Name == aFIO)
            {
                // Starts empty, so if all three parts are null FIO becomes an empty string, not
                // null.
                string value = string.Empty;

                // FAM is added with a trailing space. For FAM "A", IM "B" and OT "C", the steps
                // give "A ", then "A B", then "A B C".
                if (!FAM.IsNull)
                {
                    value += FAM.Value;
                    value += " ";
                }

                // IM is added with no separator, because the space before it comes from the FAM
                // step.
                if (!IM.IsNull)
                {
                    value += IM.Value;
                }

                // OT brings its own leading space. With IM null, "A" and "C" give "A  C" with two
                // spaces, and with FAM null the result is "B C".
                if (!OT.IsNull)
                {
                    value += " ";
                    value += OT.Value;
                }

                // Writes the joined string into the requested field. Nothing is trimmed, so a lone
                // FAM "A" gives "A ".
                of.Value = value;
            }
            else if (((IAttribute)of.Description).Name == aFIO_P)
            {
                // Same assembly as FIO, using the fields ending in _P, with the same spacing.
                string value = string.Empty;

                if (!FAM_P.IsNull)
                {
                    value += FAM_P.Value;
                    value += " ";
                }

                if (!IM_P.IsNull)
                {
                    value += IM_P.Value;
                }

                if (!OT_P.IsNull)
                {
                    value += " ";
                    value += OT_P.Value;
                }

                // Stores the _P result. Any other attribute name falls through to the base
                // CalculateAttribute.
                of.Value = value;
            }
            else
                base.CalculateAttribute(of, step);
        }

        /// <summary>
        /// Starts from the base class's required paths and, for style requests only, adds the
        /// values GetStyle reads.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection pc = base.GetRequiredAttributes(context);

            // Only a StyleContext gets the extra paths. Other contexts get the base list
            // unchanged.
            if (context is StyleContext)
            {
                // Error is checked by GetStyle for the RED case.
                pc.Add(HSCHET_ZAP.siaError);
                // The child list is added as a Path because GetStyle counts its items for the GRAY
                // case.
                pc.Add(new Path(HSCHET_ZAP.sicSchetSluchs));
            }

            return pc;
        }

        /// <summary>
        /// Handles only the COLOR_TYPE style. Every other style type goes to the base.
        /// </summary>
        public override string GetStyle(string styleType, string context)
        {
            if (styleType == "COLOR_TYPE")
            {
                // Checked before Error, so a record with no SchetSluchs is GRAY even if Error is
                // set.
                if (SchetSluchs.Count == 0)
                    return "GRAY";
                // Any non-null Error, even an empty one, gives RED once the record has at least
                // one SchetSluchs item.
                if (!Error.IsNull)
                    return "RED";
                // null means no colour from this class for a record that has children and no
                // Error.
                return null;
            }

            // Every style type other than COLOR_TYPE goes to the base implementation.
            return base.GetStyle(styleType, context);
        }

        /// <summary>
        /// Adds one open-form command to every collection it is given, whatever the requestType is.
        /// </summary>
        public override void DefineCommands(PriteTra.Common.CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        {
            // Builds the default open command around OpenFormProcess.Create for this object and
            // the given context. The last two arguments name the assembly and resource of its
            // icon.
            collection.AddToAll(PriteTra.Common.ProcessCommand.CreateForObjectDefault(
                PriteTra.Common.BaseObject.OpenFormCommandName,
                PriteTra.Processes.UI.OpenFormProcess.Create(this, false, context),
                PriteTra.Common.ProcessCommandPurpose.Open
            ), "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");
        }

        /// <summary>
        /// Allowed PR_NOV values, 0 and 1.
        /// </summary>
        public static class _PR_NOV
        {
            public const int _0 = 0;
            public const int _1 = 1;
        }

        /// <summary>
        /// Allowed VPOLIS values, 1 to 3.
        /// </summary>
        public static class _VPOLIS
        {
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
        }

        /// <summary>
        /// Allowed W values, 1 and 2.
        /// </summary>
        public static class _W
        {
            public const int _1 = 1;
            public const int _2 = 2;
        }

        /// <summary>
        /// Allowed W_P values, also 1 and 2.
        /// </summary>
        public static class _W_P
        {
            public const int _1 = 1;
            public const int _2 = 2;
        }

    }
}
