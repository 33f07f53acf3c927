/*
 * Maps a data object built on AKUZDataObject. It holds an identifier, separate date and time
 * values, and pointers to a CDA_SECTION_NONDRUG and to EHR.Entities.EHR_RUS_5P7QT9V2NB.
 * CDA_SECTION_NONDRUG is the section type that CDA_MEDICAL_MANIPULATION_PROTOCOL requires. Each
 * property goes through the inherited Fields collection by its string constant. Instances come
 * from the GetInstance overloads, either globally or from a given Apartment, and the
 * KernelGetObject overrides keep factory-built objects at this type. No commands or validation are
 * defined here.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Entities;
using PriteTra.Description;
using PriteTra.Processes;
using VCLib.SDProcessing;
using VCLib.Common;
using VCLib.Entities;

namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_MEDICAL_SERVICE_CODE : AKUZDataObject
	{
		#region Ссылки констант
		/// <summary>
		/// Fields keys that must equal the attribute names in the entity description and the texts
		/// of the StepString paths below.
		/// </summary>
		public const string aCdaMedicalServiceCodeID = "CdaMedicalServiceCodeID";
		public const string aDateService = "DateService";
		public const string aTimeService = "TimeService";
		public const string pCdaSectionNondrug = "CdaSectionNondrug";
		public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";
		 #endregion

		#region Имя таблицы, описание и тип объекта
		public const string ObjectDescription = "Кодирование медицинской услуги";
		public const string _Entity = "AKUZ.CDA_MEDICAL_SERVICE_CODE";
		#endregion

		#region Конструкторы
		/// <summary>
		/// The public constructor binds the object to _Entity; the protected constructors serve the
		/// factory hooks and deserialization.
		/// </summary>
		public CDA_MEDICAL_SERVICE_CODE() 
			: base(_Entity)
		{
		}


		protected CDA_MEDICAL_SERVICE_CODE(string DataName)
			: base(DataName)
		{
		}


		protected CDA_MEDICAL_SERVICE_CODE(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}


		protected CDA_MEDICAL_SERVICE_CODE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region KernelGetObject
		/// <summary>
		/// Creating this concrete type keeps the typed properties on framework-built objects.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_MEDICAL_SERVICE_CODE(od, apartment, pkValue);
		}


		/// <summary>
		/// The copy keeps this.DataName rather than _Entity.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_MEDICAL_SERVICE_CODE(this.DataName);
		}
		#endregion

		#region Атрибуты
		public GuidField CdaMedicalServiceCodeID { get { return (GuidField)Fields[aCdaMedicalServiceCodeID]; } }
		/// <summary>
		/// Date and time are stored as two separate DateTimeFields, so each cast assumes a
		/// DateTimeField under its key.
		/// </summary>
		public DateTimeField DateService { get { return (DateTimeField)Fields[aDateService]; } }
		public DateTimeField TimeService { get { return (DateTimeField)Fields[aTimeService]; } }
		#endregion

		#region Указатели
		/// <summary>
		/// The getter returns null when nothing is linked and throws InvalidCastException if Fields
		/// holds another type.
		/// </summary>
		public CDA_SECTION_NONDRUG CdaSectionNondrug
		{
			get { return (CDA_SECTION_NONDRUG)Fields[pCdaSectionNondrug].Value; }
			set { Fields[pCdaSectionNondrug].Value = value; }
		}
		/// <summary>
		/// Fully qualified because the file has no using directive for EHR.Entities.
		/// </summary>
		public EHR.Entities.EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb
		{
			get { return (EHR.Entities.EHR_RUS_5P7QT9V2NB)Fields[pEhrRus5p7qt9v2nb].Value; }
			set { Fields[pEhrRus5p7qt9v2nb].Value = value; }
		}
		#endregion
		#region Статические методы доступа
		/// <summary>
		/// A null apartment goes to BaseObject.GetInstance, otherwise to the apartment; isNew
		/// passes through unchanged.
		/// </summary>
		public static CDA_MEDICAL_SERVICE_CODE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_MEDICAL_SERVICE_CODE)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_MEDICAL_SERVICE_CODE)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads by primary key with the same routing; GetInstance() with no arguments still picks
		/// the bool overload.
		/// </summary>
		public static CDA_MEDICAL_SERVICE_CODE GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_MEDICAL_SERVICE_CODE)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_MEDICAL_SERVICE_CODE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		#region Пути вследствии короткой записи
		/// <summary>
		/// Each path text must equal the constant of the same name.
		/// </summary>
		public static readonly StepString siaCdaMedicalServiceCodeID = new StepString("CdaMedicalServiceCodeID");
		public static readonly StepString siaDateService = new StepString("DateService");
		public static readonly StepString siaTimeService = new StepString("TimeService");
		public static readonly StepString sipCdaSectionNondrug = new StepString("CdaSectionNondrug");
		public static readonly StepString sipEhrRus5p7qt9v2nb = new StepString("EhrRus5p7qt9v2nb");
		#endregion
	}
}
