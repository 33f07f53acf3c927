/*
 * Holds one record of a pregnant patient's vaccination dates as named fields of the inherited
 * framework object: one date field per vaccine, a link to a PREGNANT_DISPANSERISATION object and a
 * child list of further vaccinations. Each property finds its field in the inherited Fields
 * collection by a name constant, so a constant must match the field name the entity is described
 * with. Callers obtain instances through the static GetInstance overloads, and the KernelGetObject
 * overrides let the base class build objects of this concrete type.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Expressions;
using BaseObject=PriteTra.Common.BaseObject;

namespace AKUZ.Entities
{
    [Serializable]
    public class PREGNANT_VACCINATION_INFO_HISTORY : AKUZDataObject
    {
        /// <summary>
        /// Keys into Fields, read by the getters below in three ways: the a names as typed field
        /// objects, the p name as a linked object through Value, and the c name as a ChildList.
        /// </summary>
        public const string aPregnantVaccinationInfoHistoryID = "PregnantVaccinationInfoHistoryID";
        public const string aTetanusDate = "TetanusDate";
        public const string aDiphtheriaDate = "DiphtheriaDate";
        public const string aMeaslesDate = "MeaslesDate";
        public const string aRubellaDate = "RubellaDate";
        public const string aChickenPoxDate = "ChickenPoxDate";
        public const string aInfluenzaDate = "InfluenzaDate";
        public const string aHPVDate = "HPVDate";
        public const string aHepatitisBDate = "HepatitisBDate";
        public const string pPregnantDispanserisation = "PregnantDispanserisation";
        public const string cPregnantOtherVaccinations = "PregnantOtherVaccinations";

        /// <summary>
        /// Each StepString wraps the matching name constant, so callers that need a StepString can
        /// use the ready one instead of building a new one.
        /// </summary>
        public static readonly StepString siaPregnantVaccinationInfoHistoryID =
            new StepString(aPregnantVaccinationInfoHistoryID);

        public static readonly StepString siaTetanusDate = new StepString(aTetanusDate);
        public static readonly StepString siaDiphtheriaDate = new StepString(aDiphtheriaDate);
        public static readonly StepString siaMeaslesDate = new StepString(aMeaslesDate);
        public static readonly StepString siaRubellaDate = new StepString(aRubellaDate);
        public static readonly StepString siaChickenPoxDate = new StepString(aChickenPoxDate);
        public static readonly StepString siaInfluenzaDate = new StepString(aInfluenzaDate);
        public static readonly StepString siaHPVDate = new StepString(aHPVDate);
        public static readonly StepString siaHepatitisBDate = new StepString(aHepatitisBDate);
        public static readonly StepString sipPregnantDispanserisation = new StepString(pPregnantDispanserisation);
        public static readonly StepString sicPregnantOtherVaccinations = new StepString(cPregnantOtherVaccinations);

        public const string ObjectDescription = "Информация о всех прививках беременной";
        /// <summary>
        /// Passed to the base constructor and to every GetInstance call, so each creation path in
        /// this class asks for the same entity.
        /// </summary>
        public const string _Entity = "AKUZ.PREGNANT_VACCINATION_INFO_HISTORY";

        public PREGNANT_VACCINATION_INFO_HISTORY() : base(_Entity)
        {
        }

        protected PREGNANT_VACCINATION_INFO_HISTORY(string DataName) : base(DataName)
        {
        }

        /// <summary>
        /// Called by the first KernelGetObject override to build an object for a given description,
        /// apartment and primary key value.
        /// </summary>
        protected PREGNANT_VACCINATION_INFO_HISTORY(IObjectDescription od, Apartment apartment,
            object pkValue) : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Standard ISerializable deserialization constructor; all restoring of state is left to
        /// the base class.
        /// </summary>
        protected PREGNANT_VACCINATION_INFO_HISTORY(SerializationInfo info, StreamingContext context) : base(info,
            context)
        {
        }

        /// <summary>
        /// Factory hook for the base class, so objects it creates through it are this concrete type
        /// rather than the base type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new PREGNANT_VACCINATION_INFO_HISTORY(od, apartment, pkValue);
        }

        /// <summary>
        /// Builds a fresh object under this object's own DataName, so it keeps that name even when
        /// it differs from _Entity.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new PREGNANT_VACCINATION_INFO_HISTORY(DataName);
        }

        /// <summary>
        /// Returns the field object itself, not its value; callers read and write through its
        /// Value. The cast throws InvalidCastException if the stored field is of another type.
        /// </summary>
        public GuidField PregnantVaccinationInfoHistoryID
        {
            get
            {
                return (GuidField) Fields[aPregnantVaccinationInfoHistoryID];
            }
        }

        public DateTimeField TetanusDate
        {
            get
            {
                return (DateTimeField) Fields[aTetanusDate];
            }
        }

        public DateTimeField DiphtheriaDate
        {
            get
            {
                return (DateTimeField) Fields[aDiphtheriaDate];
            }
        }

        public DateTimeField MeaslesDate
        {
            get
            {
                return (DateTimeField) Fields[aMeaslesDate];
            }
        }

        public DateTimeField RubellaDate
        {
            get
            {
                return (DateTimeField) Fields[aRubellaDate];
            }
        }

        public DateTimeField ChickenPoxDate
        {
            get
            {
                return (DateTimeField) Fields[aChickenPoxDate];
            }
        }

        public DateTimeField InfluenzaDate
        {
            get
            {
                return (DateTimeField) Fields[aInfluenzaDate];
            }
        }

        public DateTimeField HPVDate
        {
            get
            {
                return (DateTimeField) Fields[aHPVDate];
            }
        }

        public DateTimeField HepatitisBDate
        {
            get
            {
                return (DateTimeField) Fields[aHepatitisBDate];
            }
        }

        /// <summary>
        /// Unlike the getters above, this reads and writes the field's Value, so callers get or set
        /// the linked object directly; a null Value comes back as null.
        /// </summary>
        public PREGNANT_DISPANSERISATION PregnantDispanserisation
        {
            get
            {
                return (PREGNANT_DISPANSERISATION) Fields[pPregnantDispanserisation].Value;
            }

            set
            {
                Fields[pPregnantDispanserisation].Value = value;
            }
        }

        /// <summary>
        /// Has no setter: related records are changed through the returned ChildList, not by
        /// replacing it.
        /// </summary>
        public ChildList PregnantOtherVaccinations
        {
            get
            {
                return (ChildList) Fields[cPregnantOtherVaccinations];
            }
        }

        /// <summary>
        /// With no Apartment the inherited static GetInstance is used, otherwise the Apartment's
        /// own. A call with no arguments binds here, because isNew is optional and primaryKey is
        /// not.
        /// </summary>
        public static PREGNANT_VACCINATION_INFO_HISTORY GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (PREGNANT_VACCINATION_INFO_HISTORY) GetInstance(_Entity, isNew);
            }

            return (PREGNANT_VACCINATION_INFO_HISTORY) apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Looks up by key with the same Apartment choice; a bool argument binds to the overload
        /// above instead of this one.
        /// </summary>
        public static PREGNANT_VACCINATION_INFO_HISTORY GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (PREGNANT_VACCINATION_INFO_HISTORY) GetInstance(_Entity, primaryKey);
            }

            return (PREGNANT_VACCINATION_INFO_HISTORY) apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// Only defers to base.Initialize; unlike PRENATAL_SCREENING, no field gets a starting
        /// value here.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
        }
    }
}
