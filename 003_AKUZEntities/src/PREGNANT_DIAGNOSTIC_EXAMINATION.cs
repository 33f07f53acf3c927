using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using System;
using System.Runtime.Serialization;
namespace AKUZ.Entities
{
		/// <summary>
		/// Диагностическое исследование беременной
		/// </summary>
	[Serializable]
	public class PREGNANT_DIAGNOSTIC_EXAMINATION : PREGNANT_RECORD
	{
		#region Имена полей
				/// <summary>
		/// Заключение по резульаам исследования
		/// </summary>
		public const string aConclusion = "Conclusion";	
				/// <summary>
		/// Результат исследования
		/// </summary>
		public const string aResult = "Result";	
				/// <summary>
		/// Код по МКБ
		/// </summary>
		public const string aMKB = "MKB";	
				/// <summary>
		/// Диагноз
		/// </summary>
		public const string aDiagnosis = "Diagnosis";	
				/// <summary>
		/// Исследования
		/// </summary>
		public const string pMedicalService = "MedicalService";
				/// <summary>
		/// Описание объекта
		/// </summary>
		new public const string ObjectDescription = "Диагностическое исследование беременной";
				/// <summary>
		/// Имя объекта
		/// </summary>
		new public const string _Entity = "AKUZ.PREGNANT_DIAGNOSTIC_EXAMINATION";
		
		#endregion

		#region Конструкторы
		
		/// <summary>
		/// Конструктор по умолчанию
		/// </summary>
		public PREGNANT_DIAGNOSTIC_EXAMINATION()
			: base(_Entity)
		{
		
		}
		
		/// <summary>
		/// Конструктор копирования
		/// </summary>
		protected PREGNANT_DIAGNOSTIC_EXAMINATION(string DataName)
			: base(DataName)
		{
		
		}
		
		/// <summary>
		/// Inherits RecordDate, MotherhoodEvent and the RecordDate validation from PREGNANT_RECORD.
		/// This constructor only passes the description, apartment and key upward.
		/// </summary>
		protected PREGNANT_DIAGNOSTIC_EXAMINATION(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor reached by the runtime through reflection. It forwards to
		/// PREGNANT_RECORD.
		/// </summary>
		protected PREGNANT_DIAGNOSTIC_EXAMINATION(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		
		}
		
		/// <summary>
		/// Возвращает объект сущности. Используется для получения единственного экземпляра объекта из последовательности объектов OBJECT_US
		/// </summary>
		/// <param name="od">Описание объекта, по которому создается БЕ-объект</param>
		/// <param name="apartment">Раздел, в зоне видимости которого находится БЕ-объект</param>
		/// <param name="pkValue">Значения ПК</param>
		/// <returns>Возвращает объект сущности</returns>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			// Overrides the parent's factory so this subclass is produced. Without it,
			// PREGNANT_RECORD's override would return a plain PREGNANT_RECORD and the GetInstance
			// casts here would throw.
			return new PREGNANT_DIAGNOSTIC_EXAMINATION(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Возвращает локальный экземпляр сущности
		/// </summary>
		/// <returns></returns>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// The local copy must likewise be created as this type, not as the parent.
			return new PREGNANT_DIAGNOSTIC_EXAMINATION(DataName);
		}
		
		#endregion
		
		#region Поля объекта

		/// <summary>
		/// Заключение по резульаам исследования
		/// </summary>
		public StringField Conclusion {
			get { return (StringField)Fields[aConclusion]; }
		}
					/// <summary>
		/// Результат исследования
		/// </summary>
		public StringField Result {
			get { return (StringField)Fields[aResult]; }
		}
					/// <summary>
		/// Код по МКБ
		/// </summary>
		public StringField MKB {
			// Free text. Nothing in this class checks it against Diagnosis or a code list.
			get { return (StringField)Fields[aMKB]; }
		}
					/// <summary>
		/// Диагноз
		/// </summary>
		public StringField Diagnosis {
			get { return (StringField)Fields[aDiagnosis]; }
		}
					/// <summary>
		/// Исследования
		/// </summary>
		public MEDICAL_SERVICE MedicalService {
			// The examined service is a linked MEDICAL_SERVICE object, read and written through
			// the field's Value.
			get { return (MEDICAL_SERVICE)Fields[pMedicalService].Value; }
			set { Fields[pMedicalService].Value = value; }
		}
					
		#endregion
		
		#region Объекты прикладных типов
		
		/// <summary>
		/// A null apartment uses the global BaseObject registry. The hiding _Entity constant used
		/// here names this subclass, not PREGNANT_RECORD.
		/// </summary>
		public static PREGNANT_DIAGNOSTIC_EXAMINATION GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null) {
				return (PREGNANT_DIAGNOSTIC_EXAMINATION)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);			
			} else {
				return (PREGNANT_DIAGNOSTIC_EXAMINATION)apartment.GetInstance(_Entity, isNew);
			}
		}
		
		/// <summary>
		/// Key lookup within the apartment or globally. The cast throws if the stored object is not
		/// this subclass.
		/// </summary>
		public static PREGNANT_DIAGNOSTIC_EXAMINATION GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null) {
				return (PREGNANT_DIAGNOSTIC_EXAMINATION)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			} else {
				return (PREGNANT_DIAGNOSTIC_EXAMINATION)apartment.GetInstance(_Entity, primaryKey);
			}
		}

		#endregion
		
		#region Шаги для выражений
				/// <summary>
		/// Заключение по резульаам исследования
		/// </summary>
		public static readonly StepString siaConclusion = new StepString("Conclusion");		
				/// <summary>
		/// Результат исследования
		/// </summary>
		public static readonly StepString siaResult = new StepString("Result");		
				/// <summary>
		/// Код по МКБ
		/// </summary>
		public static readonly StepString siaMKB = new StepString("MKB");		
				/// <summary>
		/// Диагноз
		/// </summary>
		public static readonly StepString siaDiagnosis = new StepString("Diagnosis");		
				/// <summary>
		/// Исследования
		/// </summary>
		public static readonly StepString sipMedicalService = new StepString("MedicalService");			
		#endregion
	}
}
