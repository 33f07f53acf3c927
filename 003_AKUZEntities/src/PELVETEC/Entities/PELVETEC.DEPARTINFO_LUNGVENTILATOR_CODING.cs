/*
 * Defines the coding record for mechanical lung ventilation: a Guid key, begin and end dates, a
 * reference to a PATIENTROUTE_DEPARTINFO_LUNGVENTILATOR record and a reference to the
 * EHR_RUS_7NC9NHBR0S entity. The dates come back as DateTimeField objects taken from Fields, while
 * both references are read and written through the field's Value. Instances are obtained through
 * the two GetInstance factories, optionally via an apartment. The class declares no validation or
 * Initialize override, so any date or required-field rules come from the base.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Server;
using EHR.Entities;


namespace AKUZ.Entities
{
	[Serializable()]
	public class DEPARTINFO_LUNGVENTILATOR_CODING : AKUZDataObject
	{
	#region Public Constants
        /// <summary>
        /// Constants with prefix a name fields returned as field objects, and those with prefix p
        /// name references accessed through Value; each is the key its property passes to Fields.
        /// </summary>
        public const string aDepartinfoLungventilatorCodingID = "DepartinfoLungventilatorCodingID";
        public const string aVentilationBeginDate = "VentilationBeginDate";
        public const string aVentilationEndDate = "VentilationEndDate";
        public const string pPatientrouteDepartinfoLungventilator = "PatientrouteDepartinfoLungventilator";
        public const string pEhrRus7nc9nhbr0s = "EhrRus7nc9nhbr0s";
	#endregion

		public const string ObjectDescription = "Кодирование искусственной вентиляции легких";
		/// <summary>
		/// Must match the name in the default constructor, since both factories request instances
		/// by this key.
		/// </summary>
		public const string _Entity = "AKUZ.DEPARTINFO_LUNGVENTILATOR_CODING";

	#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public DEPARTINFO_LUNGVENTILATOR_CODING() :
			base("AKUZ.DEPARTINFO_LUNGVENTILATOR_CODING") 
		{
		}
        
        /// <summary>
        /// Lets a derived type supply its own data name, which KernelGetObject() reuses through
        /// DataName when it creates a fresh object.
        /// </summary>
        protected DEPARTINFO_LUNGVENTILATOR_CODING(string DataName) :
            base(DataName)
        {
        }

        protected DEPARTINFO_LUNGVENTILATOR_CODING(IObjectDescription od, Apartment apartment, object pkValue) :
            base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Called by .NET serialization to rebuild an instance from SerializationInfo; restoring is
        /// left entirely to the base.
        /// </summary>
        protected DEPARTINFO_LUNGVENTILATOR_CODING(SerializationInfo info, StreamingContext context) :
            base(info, context)
        {
        }
	#endregion

	#region Base class method overrides
        /// <summary>
        /// Returns this concrete type so that the casts in the GetInstance factories match the
        /// objects created for a description, an apartment and a key.
        /// </summary>
        override protected BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new DEPARTINFO_LUNGVENTILATOR_CODING(od, apartment, pkValue);
        }

        override protected BaseObject KernelGetObject()
        {
            return new DEPARTINFO_LUNGVENTILATOR_CODING(DataName);
        }
	#endregion

	#region Public step text constants
        /// <summary>
        /// StepString forms of the name constants, for callers that address these fields by path.
        /// </summary>
        public static readonly StepString siaDepartinfoLungventilatorCodingID = new StepString(aDepartinfoLungventilatorCodingID);
        public static readonly StepString siaVentilationBeginDate = new StepString(aVentilationBeginDate);
        public static readonly StepString siaVentilationEndDate = new StepString(aVentilationEndDate);
        public static readonly StepString sipPatientrouteDepartinfoLungventilator = new StepString(pPatientrouteDepartinfoLungventilator);
        public static readonly StepString sipEhrRus7nc9nhbr0s = new StepString(pEhrRus7nc9nhbr0s);
	#endregion

	#region Properties
		/// <summary>
		/// PK: Искусственная вентиляция легких/Поле для кодирования идентификатора ID
		/// </summary>
		public GuidField DepartinfoLungventilatorCodingID
		{
			get 
			{ 
				return ((GuidField)Fields[aDepartinfoLungventilatorCodingID]); 
			}
		}

		/// <summary>
		/// Присвоение значения из поля Дата начала проведения ИВЛ <source>DepartinfoLungventilator.VentilationBeginDate</source>
		/// </summary>
		public DateTimeField VentilationBeginDate
		{
			get 
			{ 
				// Returns the field object rather than a DateTime, so callers read or set the date
				// through that field.
				return ((DateTimeField)Fields[aVentilationBeginDate]); 
			}
		}

		/// <summary>
		/// Присвоение значения из поля Дата окончания проведения ИВЛ <source>DepartinfoLungventilator.VentilationEndDate</source>
		/// </summary>
		public DateTimeField VentilationEndDate
		{
			get 
			{ 
				return ((DateTimeField)Fields[aVentilationEndDate]); 
			}
		}

		/// <summary>
		/// Искусственная вентиляция легких/ссылка на "Искусственная вентиляция легких"
		/// </summary>
		public PATIENTROUTE_DEPARTINFO_LUNGVENTILATOR PatientrouteDepartinfoLungventilator
		{
			get 
			{ 
				// Casts the field's Value to the ventilation record type; a null Value yields
				// null, and a value of another type throws InvalidCastException.
				return ((PATIENTROUTE_DEPARTINFO_LUNGVENTILATOR)Fields[pPatientrouteDepartinfoLungventilator].Value); 
			}
			set 
			{
				Fields[pPatientrouteDepartinfoLungventilator].Value = value; 
			}
		}

		/// <summary>
		/// Ссылка на факт использования справочника «Условия искусственной вентиляции легких» <source>ИВЛ с использованием аппарата ИВЛ</source>
		/// </summary>
		public EHR_RUS_7NC9NHBR0S EhrRus7nc9nhbr0s
		{
			get 
			{ 
				// Same Value-based access as the other reference; the setter stores the given
				// object in the field without any checks.
				return ((EHR_RUS_7NC9NHBR0S)Fields[pEhrRus7nc9nhbr0s].Value); 
			}
			set 
			{
				Fields[pEhrRus7nc9nhbr0s].Value = value; 
			}
		}
    #endregion

	#region Factory methods
		/// <summary>
		/// Instance request.
		/// </summary>
		public static DEPARTINFO_LUNGVENTILATOR_CODING GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment falls back to the inherited name-keyed GetInstance; otherwise the
			// apartment performs the request, and isNew is passed on as given.
			if (apartment == null)
				return (DEPARTINFO_LUNGVENTILATOR_CODING)GetInstance(_Entity, isNew);

			return (DEPARTINFO_LUNGVENTILATOR_CODING)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Instance request. 
		/// </summary>
		/// <param name="primaryKey">Primary key.</param>
		public static DEPARTINFO_LUNGVENTILATOR_CODING GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A bool argument binds to the isNew overload instead, so only non-bool keys such as a
			// Guid reach this primary-key lookup.
			if (apartment == null)
				return (DEPARTINFO_LUNGVENTILATOR_CODING)GetInstance(_Entity, primaryKey);

			return (DEPARTINFO_LUNGVENTILATOR_CODING)apartment.GetInstance(_Entity, primaryKey);
		}
	#endregion
	}
}
