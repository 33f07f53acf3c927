/*
 * Defines a radiation therapy record for a cancer patient as a subclass of ONK_CONDITION_TREAT,
 * which supplies the common treatment data. It adds two integer dose fields and four links to
 * reference entities, all read from or written to the inherited Fields collection under the string
 * names declared as constants. A matching static StepString is declared for each name. Instances
 * are created by the framework through the KernelGetObject overrides and obtained by callers
 * through the GetInstance overloads, with or without an apartment.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using VCLEntitiesExpressions = VCLib.Expressions;

namespace AKUZ.Entities
{				
    /// <summary>
    ///  Класс, представляющий лучевую терапия больного ЗНО
    /// </summary>
    [Serializable]
    public class ONK_RADIATION_THERAPY : global::AKUZ.Entities.ONK_CONDITION_TREAT 
    {
        #region Константы

        /// <summary>
        /// Both total doses are IntField attributes, so they hold whole numbers only; fractional
        /// values cannot be stored in them.
        /// </summary>
        public const string aTotalTumorDose = "TotalTumorDose"; // Суммарная очаговая доза по первичной опухоли (СОД)
        public const string aTotalMetastasisDose = "TotalMetastasisDose"; // Суммарная очаговая доза по метастазам (СОД)
 
        /// <summary>
        /// The four "p" names are links to reference entities; their setters write the referenced
        /// object into the field's Value, and their getters cast it back.
        /// </summary>
        public const string pRadiationMethod = "RadiationMethod"; // Метод лучевого лечения
        public const string pRadiationTherapyType = "RadiationTherapyType"; // Вид терапии
        public const string pTherapyMethod = "TherapyMethod"; // Способ проведения
        public const string pRadioModifier = "RadioModifier"; // Модификатор радиотерапии

        public const string ObjectDescription = "Лучевая терапия больного ЗНО";
        public const string _Entity = "AKUZ.ONK_RADIATION_THERAPY";
        #endregion

        #region Конструкторы

        /// <summary>
        /// The public constructor binds to _Entity; the protected overloads serve subclasses,
        /// framework creation with a description, apartment and key, and deserialization.
        /// </summary>
        public ONK_RADIATION_THERAPY()
			: base(_Entity)
		{}

        protected ONK_RADIATION_THERAPY(string DataName)
			: base(DataName)
		{}

        protected ONK_RADIATION_THERAPY(global::PriteTra.Description.IObjectDescription od, global::PriteTra.Common.Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{}

        protected ONK_RADIATION_THERAPY(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{}
		#endregion

        #region Методы

        /// <summary>
        /// Both overrides return this class, so copies made by the framework keep the radiation
        /// therapy fields; the parameterless one reuses this.DataName.
        /// </summary>
        protected override BaseObject KernelGetObject(global::PriteTra.Description.IObjectDescription od, global::PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new ONK_RADIATION_THERAPY(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new ONK_RADIATION_THERAPY(this.DataName);
        }
        #endregion
        
        #region Поля

        /// <summary>
        /// The accessor casts the field found under the attribute name, so it fails if the entity
        /// description declares that attribute with another field type.
        /// </summary>
        public PriteTra.Common.Fields.IntField TotalTumorDose
        {
            get { return (PriteTra.Common.Fields.IntField) this.Fields[aTotalTumorDose]; }
        }
        public PriteTra.Common.Fields.IntField TotalMetastasisDose
        {
            get { return (PriteTra.Common.Fields.IntField) this.Fields[aTotalMetastasisDose]; }
        }
        #endregion
        
        #region Объекты
 
        /// <summary>
        /// Getters cast Fields[...].Value directly, so an unset link yields whatever the field
        /// holds when empty, and a value of another type causes an invalid cast.
        /// </summary>
        public EHR.Entities.EHR_RUS_MTR365 RadiationMethod
        {
            set { this.Fields[pRadiationMethod].Value = value; }
            get { return (EHR.Entities.EHR_RUS_MTR365) this.Fields[pRadiationMethod].Value; }
        } 

        public EHR.Entities.EHR_RUS_TRD365 RadiationTherapyType
        {
            set { this.Fields[pRadiationTherapyType].Value = value; }
            get { return (EHR.Entities.EHR_RUS_TRD365) this.Fields[pRadiationTherapyType].Value; }
        } 

        public EHR.Entities.EHR_RUS_MRD365 TherapyMethod
        {
            set { this.Fields[pTherapyMethod].Value = value; }
            get { return (EHR.Entities.EHR_RUS_MRD365) this.Fields[pTherapyMethod].Value; }
        } 

        public EHR.Entities.EHR_RUS_RDM365 RadioModifier
        {
            set { this.Fields[pRadioModifier].Value = value; }
            get { return (EHR.Entities.EHR_RUS_RDM365) this.Fields[pRadioModifier].Value; }
        }

		#endregion

		#region Static

        /// <summary>
        /// A null apartment routes the request to BaseObject's static GetInstance, otherwise to
        /// apartment.GetInstance; isNew defaults to true, so a bare call asks for a new object.
        /// </summary>
        public static new AKUZ.Entities.ONK_RADIATION_THERAPY GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
            if (apartment == null)
                return (AKUZ.Entities.ONK_RADIATION_THERAPY)global::PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            else
                return (AKUZ.Entities.ONK_RADIATION_THERAPY)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Loads an existing record by primary key, routed the same way as the overload above.
        /// </summary>
        public static new AKUZ.Entities.ONK_RADIATION_THERAPY GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
            if (apartment == null)
                return (AKUZ.Entities.ONK_RADIATION_THERAPY)global::PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (AKUZ.Entities.ONK_RADIATION_THERAPY)apartment.GetInstance(_Entity, primaryKey);
        }
		#endregion

		#region Описание StepString 
 
        /// <summary>
        /// Static path steps matching the attribute constants, for framework APIs that take
        /// StepString rather than plain names.
        /// </summary>
        public readonly static StepString siaTotalTumorDose = new StepString(aTotalTumorDose); // Суммарная очаговая доза по первичной опухоли (СОД)
        public readonly static StepString siaTotalMetastasisDose = new StepString(aTotalMetastasisDose); // Суммарная очаговая доза по метастазам (СОД)
 
        public readonly static StepString sipRadiationMethod = new StepString(pRadiationMethod); // Метод лучевого лечения
        public readonly static StepString sipRadiationTherapyType = new StepString(pRadiationTherapyType); // Вид терапии
        public readonly static StepString sipTherapyMethod = new StepString(pTherapyMethod); // Способ проведения
        public readonly static StepString sipRadioModifier = new StepString(pRadioModifier); // Модификатор радиотерапии
        #endregion
    }
}    
