namespace AKUZ.Entities
{
    using PriteTra.Common;
    using PriteTra.Common.Fields;
    using EHR.Entities;
    using PriteTra.Description;
    using PriteTra.Expression;
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Сведения о вредных привычках или зависимостях
    /// </summary>
    [Serializable()]
    public class CDA_BAD_HABIT_STAGE_EPICRISIS: AKUZDataObject
    {        
    	/// <summary>
    	/// Имя аттрибута: Идентификатор записи
    	/// </summary>
    	public const string aCdaBadHabitStageEpicrisisID = "CdaBadHabitStageEpicrisisID";
    	/// <summary>
    	/// Имя связи: data.CDA_LANAM_STAGE_EPICRISIS.PublicName
    	/// </summary>
    	public const string pCdaLanamStageEpicrisis = "CdaLanamStageEpicrisis";
    	/// <summary>
    	/// Имя связи: РУСЛБ-2.580-Н-Вредные привычки и зависимости(справочник)(РУСЛБ-2.580-Н)
    	/// </summary>
    	public const string pEhrRusHbt180 = "EhrRusHbt180";
    	/// <summary>
    	/// Имя связи: Виды эпикризов
    	/// </summary>
    	public const string pCdaSectionLanamPreopEpicris = "CdaSectionLanamPreopEpicris";
    	/// <summary>
    	/// Сведения о вредных привычках или зависимостях
    	/// </summary>
    	public const string ObjectDescription = @"Сведения о вредных привычках или зависимостях";
    	/// <summary>
    	/// Сведения о вредных привычках или зависимостях
    	/// </summary>
    	public const string _Entity = @"AKUZ.CDA_BAD_HABIT_STAGE_EPICRISIS";
    	
    	/// <summary>
    	/// конструктор для типа данных PELVETEC.CDA_BAD_HABIT_STAGE_EPICRISIS
    	/// </summary>
    	public CDA_BAD_HABIT_STAGE_EPICRISIS(): base(@"AKUZ.CDA_BAD_HABIT_STAGE_EPICRISIS")
        {
        }
        
        /// <summary>
        /// конструктор для типа данных, производных от PELVETEC.CDA_BAD_HABIT_STAGE_EPICRISIS
        /// </summary>
        protected CDA_BAD_HABIT_STAGE_EPICRISIS(string DataName): base(DataName)
        {
        }

        /// <summary>
        /// конструктор для типа данных, производных от PELVETEC.CDA_BAD_HABIT_STAGE_EPICRISIS
        /// </summary>
        protected CDA_BAD_HABIT_STAGE_EPICRISIS(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue)
        {
        }
        
        /// <summary>
        /// десериализация класса, производного от PELVETEC.CDA_BAD_HABIT_STAGE_EPICRISIS
        /// </summary>
        protected CDA_BAD_HABIT_STAGE_EPICRISIS(SerializationInfo info, StreamingContext context): base(info, context)
        {
        }

        /// <summary>
        /// Вызов конструктора, нужного типа
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Lets the base build CDA_BAD_HABIT_STAGE_EPICRISIS from a description, workspace and
            // key. Without a further override, a derived class would receive instances of this
            // class from here.
            return new CDA_BAD_HABIT_STAGE_EPICRISIS(od, apartment, pkValue);
        }

        /// <summary>
        /// Вызов конструктора, нужного типа
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // DataName comes from this instance, so a derived entity's name carries over to the
            // new object instead of the fixed entity name.
            return new CDA_BAD_HABIT_STAGE_EPICRISIS(DataName);
        }

        /// <summary>
        /// атрибут: Идентификатор записи
        /// </summary>
        public GuidField CdaBadHabitStageEpicrisisID
        {
            get
            {
                // Requires the field under aCdaBadHabitStageEpicrisisID to be a GuidField; any
                // other field type throws InvalidCastException. Only a getter is exposed, and the
                // value changes through the field.
                return (GuidField)Fields[aCdaBadHabitStageEpicrisisID];
            }
        }
        
    	/// <summary>
    	/// Связь:"'data.CDA_LANAM_STAGE_EPICRISIS.PublicName'"
    	/// </summary>
    	/// <remarks>
    	/// Сведения о вредных привычках или зависимостях
    	/// </remarks>
    	public CDA_LANAM_STAGE_EPICRISIS CdaLanamStageEpicrisis
		{
			get
			{
				// Null passes the cast and is returned as null; an object of another type in this
				// field throws InvalidCastException.
				return (CDA_LANAM_STAGE_EPICRISIS) Fields[pCdaLanamStageEpicrisis].Value;
			}
			set
			{
				// The stage object is stored as given, with no check here.
				Fields[pCdaLanamStageEpicrisis].Value = value;
			}
		}    	

    	/// <summary>
    	/// Связь:РУСЛБ-2.580-Н-Вредные привычки и зависимости(справочник)(РУСЛБ-2.580-Н)
    	/// </summary>
    	/// <remarks>
    	/// Сведения о вредных привычках или зависимостях
    	/// </remarks>
    	public EHR_RUS_HBT180 EhrRusHbt180
		{
			get
			{
				// The reference entry follows the same cast rule: null comes back as null, a
				// foreign type throws.
				return (EHR_RUS_HBT180) Fields[pEhrRusHbt180].Value;
			}
			set
			{
				Fields[pEhrRusHbt180].Value = value;
			}
		}    	

    	/// <summary>
    	/// Связь:Виды эпикризов
    	/// </summary>
    	/// <remarks>
    	/// Сведения о вредных привычках или зависимостях
    	/// </remarks>
    	public CDA_SECTION_LANAM_PREOP_EPICRIS CdaSectionLanamPreopEpicris
		{
			get
			{
				// This is a third, separate link beside CdaLanamStageEpicrisis, with its own field
				// and type. A null value is returned as null, and another type throws.
				return (CDA_SECTION_LANAM_PREOP_EPICRIS) Fields[pCdaSectionLanamPreopEpicris].Value;
			}
			set
			{
				// Written straight into the field; this setter does not touch the other two links.
				Fields[pCdaSectionLanamPreopEpicris].Value = value;
			}
		}    			
	
        /// <summary>
        /// Создать экземпляр объекта с заданным рабочим пространством.
        /// </summary>
        /// <param name="apartment">Рабочее пространство.</param>
        /// <param name="isNew">Пометка вновь созданного объекта.</param>
        /// <returns>Вновь созданный объект.</returns>
        public static new CDA_BAD_HABIT_STAGE_EPICRISIS GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment the object comes from BaseObject.GetInstance. Given one, it is
            // created in that workspace, so pass the apartment the record must live in.
            if (apartment == null)
                return (CDA_BAD_HABIT_STAGE_EPICRISIS)(BaseObject.GetInstance(_Entity, isNew));
            return (CDA_BAD_HABIT_STAGE_EPICRISIS)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получить экземпляр объекта.
        /// </summary>
        /// <param name="primaryKey">Идентификатор объекта.</param>
        /// <param name="apartment">Рабочее пространство.</param>
        /// <returns>Объект ы рабочем пространстве, с заданным идентификатором.</returns>
        public static new CDA_BAD_HABIT_STAGE_EPICRISIS GetInstance(object primaryKey, Apartment apartment = null)
        {
            // The key is forwarded as is and resolved under _Entity, in the given apartment or
            // through BaseObject when apartment is null.
            if (apartment == null)
                return (CDA_BAD_HABIT_STAGE_EPICRISIS)(BaseObject.GetInstance(_Entity, primaryKey));
            return (CDA_BAD_HABIT_STAGE_EPICRISIS)apartment.GetInstance(_Entity, primaryKey);
        }

		/// <summary>
		/// способ адресации атрибута aCdaBadHabitStageEpicrisisID
		/// </summary>
		public static readonly StepString siaCdaBadHabitStageEpicrisisID = new StepString(aCdaBadHabitStageEpicrisisID);
		/// <summary>
		/// способ адресации связи  pCdaLanamStageEpicrisis
		/// </summary>
		public static readonly StepString sipCdaLanamStageEpicrisis = new StepString(pCdaLanamStageEpicrisis);
		/// <summary>
		/// способ адресации связи  pEhrRusHbt180
		/// </summary>
		public static readonly StepString sipEhrRusHbt180 = new StepString(pEhrRusHbt180);
		/// <summary>
		/// способ адресации связи  pCdaSectionLanamPreopEpicris
		/// </summary>
		public static readonly StepString sipCdaSectionLanamPreopEpicris = new StepString(pCdaSectionLanamPreopEpicris);
    }
}
