/*
 * Maps one record of the AKUZ.CONSCRIPT_DIRECTION_FOR entity onto the PriteTra object model. Each
 * property finds its field in the inherited Fields collection by one of the string constants
 * declared at the top, so each constant must match the field name in the type's description. The
 * Guid id and the DirectionFor choice come back as field objects. MilitaryDirection is unwrapped
 * from its field's Value and cast to MILITARY_DIRECTION. Instances come from the static
 * GetInstance overloads, which go through the given Apartment when there is one and through
 * BaseObject otherwise; the KernelGetObject overrides make object creation yield this subclass.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common.Collections;
using AKUZ.Entities;
using EHR.Entities;
using OBSC.Entities;

namespace AKUZ.Entities
{  
    /// <summary>
    /// The default constructor passes a literal equal to _Entity, while GetInstance looks the type
    /// up by _Entity, so both strings must change together. The protected constructor taking
    /// SerializationInfo and StreamingContext has the signature .NET deserialization uses for
    /// ISerializable types.
    /// </summary>
    [Serializable]
    public class CONSCRIPT_DIRECTION_FOR : AKUZDataObject
    {
        /// <summary>Ид документа</summary>
        public const string aConscriptDirectionForID = "ConscriptDirectionForID";
        /// <summary>Направлен для проведения</summary>
        public const string chDirectionFor = "DirectionFor";
        public const string pMilitaryDirection = "MilitaryDirection";
      
        /// <summary>Наименование сущности</summary>
       public const string ObjectDescription = "Направлен для проведения";
       /// <summary>Наименование типа</summary>
        public const string _Entity = "AKUZ.CONSCRIPT_DIRECTION_FOR";
        
        /// <summary>Конструктор по умолчанию</summary>
		public CONSCRIPT_DIRECTION_FOR():base("AKUZ.CONSCRIPT_DIRECTION_FOR")
		{
		}

        /// <summary>Конструктор класса </summary>
        /// <param name="DataName">Название типа</param>
		protected CONSCRIPT_DIRECTION_FOR(string DataName):base(DataName)
		{
		}
        /// <summary>Конструктор класса </summary>
        /// <param name="od">Дескриптор объекта</param>
        /// <param name="apartment">Коллекция для поиска</param>
        /// <param name="pkValue">Первичный ключ</param>
		protected CONSCRIPT_DIRECTION_FOR(IObjectDescription od, Apartment apartment, object pkValue):base(od, apartment, pkValue)
		{
		}
        /// <summary>Конструктор класса для сериализации</summary>
		protected CONSCRIPT_DIRECTION_FOR(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):
			base(info,context)
		{
		}
        /// <summary>Спецификация метода загрузки объекта из базы данных</summary>
        /// <param name="od">Дескриптор загружаемого объекта</param>
        /// <param name="apartment">Коллекция для поиска объекта</param>
        /// <param name="pkValue">Первичный ключ запрашиваемого объекта</param>
        /// <returns>Загруженный объект</returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Builds the subclass around the given descriptor, Apartment and key, so an object
            // made through this hook is a CONSCRIPT_DIRECTION_FOR and not a bare base object.
            return new CONSCRIPT_DIRECTION_FOR(od, apartment, pkValue);
        }
        /// <summary>Спецификация метода загрузки объекта из базы данных</summary>
        /// <returns>Загруженный объект</returns>
        protected override BaseObject KernelGetObject()
        {
            // Passes this object's own DataName on, so an instance built with another type name
            // through the protected constructor hands that name to the new object.
            return new CONSCRIPT_DIRECTION_FOR(DataName);
        }

        /// <summary>Ид документа</summary>
      public GuidField ConscriptDirectionForID
        {
            get
            {
                // Returns the field object itself, not its value, and has no setter. The cast
                // throws InvalidCastException if the field under this name is not a GuidField.
                return (GuidField)Fields[aConscriptDirectionForID];
            }
        }
        /// <summary>Направлен для проведения</summary>
        public ChoiceField DirectionFor
        {
            get
            {
                return (ChoiceField)Fields[chDirectionFor];
            }
        }
	  
      public MILITARY_DIRECTION MilitaryDirection 
		{
			get
			{
				// A null Value casts to null, so an unset link reads as null. A Value of any other
				// type throws InvalidCastException here.
				return (MILITARY_DIRECTION)Fields[pMilitaryDirection].Value;
			}
			set
			{
				Fields[pMilitaryDirection].Value = value;
			}
		}
        /// <summary>
        /// GetInstance() with no arguments binds here with isNew true, because the key overload has
        /// no default for primaryKey. isNew is passed on unchanged to whichever factory is used.
        /// </summary>
        public static CONSCRIPT_DIRECTION_FOR GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (CONSCRIPT_DIRECTION_FOR)BaseObject.GetInstance(_Entity, isNew);
            else
                return (CONSCRIPT_DIRECTION_FOR)apartment.GetInstance(_Entity, isNew);
        }
        
        /// <summary>
        /// The result is cast straight to this type, so a factory that returns another entity for
        /// the key throws InvalidCastException.
        /// </summary>
        public static CONSCRIPT_DIRECTION_FOR GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (CONSCRIPT_DIRECTION_FOR)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (CONSCRIPT_DIRECTION_FOR)apartment.GetInstance(_Entity, primaryKey);
        }

       /// <summary>
       /// Static readonly, so each StepString is built once when the type is initialised, one for
       /// each field-name constant.
       /// </summary>
       public static readonly StepString siaConscriptDirectionForID = new StepString(aConscriptDirectionForID);
       public static readonly StepString sichDirectionFor = new StepString(chDirectionFor);
       public static readonly StepString sipMilitaryDirection = new StepString(pMilitaryDirection);
       /// <summary>
       /// Integer constants grouped under the DirectionFor field's name. Each is named after its
       /// own value, from _1 to _12.
       /// </summary>
       public static class _DirectionFor
       {
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
            public const int _5 = 5;
            public const int _6 = 6;
            public const int _7 = 7;
            public const int _8 = 8;
            public const int _9 = 9;
            public const int _10 = 10;
            public const int _11 = 11;
            public const int _12 = 12;
       }
    }
}
