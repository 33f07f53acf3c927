/*
 * Maps a data object built on AKUZDataObject rather than CDA_DOCUMENT. It holds an identifier, a
 * date-time value and two pointers, one to CDA_RESULTS_RESEARCH and one to
 * EHR.Entities.EHR_RUS_5P7QT9V2NB. Each property reads and writes the inherited Fields collection
 * by its string constant. The static GetInstance overloads obtain instances either globally or
 * from a given Apartment, and the KernelGetObject overrides let the framework create objects of
 * this exact type. No commands, required attributes or validation are defined here.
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
	public class CDA_MEDICAL_SERVICE : AKUZDataObject
	{
		#region Ссылки констант
		/// <summary>
		/// Each constant is the Fields key for its property and must match the attribute name in
		/// the entity description.
		/// </summary>
		public const string aCdaMedicalServiceID = "CdaMedicalServiceID";
		public const string aDateTimeMedServ = "DateTimeMedServ";
		public const string pCdaResultsResearch = "CdaResultsResearch";
		public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";
		 #endregion

		#region Имя таблицы, описание и тип объекта
		public const string ObjectDescription = "Кодирование медицинской услуги";
		public const string _Entity = "AKUZ.CDA_MEDICAL_SERVICE";
		#endregion

		#region Конструкторы
		public CDA_MEDICAL_SERVICE() 
			: base(_Entity)
		{
		}


		protected CDA_MEDICAL_SERVICE(string DataName)
			: base(DataName)
		{
		}


		protected CDA_MEDICAL_SERVICE(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}


		protected CDA_MEDICAL_SERVICE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region KernelGetObject
		/// <summary>
		/// Creating this concrete type keeps the typed properties available on objects built by the
		/// framework.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_MEDICAL_SERVICE(od, apartment, pkValue);
		}


		/// <summary>
		/// Uses this.DataName, so the empty copy keeps the current object's data name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_MEDICAL_SERVICE(this.DataName);
		}
		#endregion

		#region Атрибуты
		public GuidField CdaMedicalServiceID { get { return (GuidField)Fields[aCdaMedicalServiceID]; } }
		/// <summary>
		/// The cast assumes a DateTimeField is registered under this key.
		/// </summary>
		public DateTimeField DateTimeMedServ { get { return (DateTimeField)Fields[aDateTimeMedServ]; } }
		#endregion

		#region Указатели
		/// <summary>
		/// The pointer getters let null through, while a stored value of another type throws
		/// InvalidCastException.
		/// </summary>
		public CDA_RESULTS_RESEARCH CdaResultsResearch
		{
			get { return (CDA_RESULTS_RESEARCH)Fields[pCdaResultsResearch].Value; }
			set { Fields[pCdaResultsResearch].Value = value; }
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
		/// A null apartment goes to BaseObject.GetInstance, otherwise to the apartment;
		/// GetInstance() with no arguments resolves here.
		/// </summary>
		public static CDA_MEDICAL_SERVICE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_MEDICAL_SERVICE)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_MEDICAL_SERVICE)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_MEDICAL_SERVICE GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_MEDICAL_SERVICE)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_MEDICAL_SERVICE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		#region Пути вследствии короткой записи
		/// <summary>
		/// Each path text must equal the constant of the same name.
		/// </summary>
		public static readonly StepString siaCdaMedicalServiceID = new StepString("CdaMedicalServiceID");
		public static readonly StepString siaDateTimeMedServ = new StepString("DateTimeMedServ");
		public static readonly StepString sipCdaResultsResearch = new StepString("CdaResultsResearch");
		public static readonly StepString sipEhrRus5p7qt9v2nb = new StepString("EhrRus5p7qt9v2nb");
		#endregion
	}
}
