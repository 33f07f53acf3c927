/*
 * Describes a medical-certificate conclusion section. It holds a bool fitness flag, a free-text
 * note, a Guid identifier and a link back to its CDA_MEDICAL_CERTIFICATE, all kept in the
 * inherited Fields collection. Initialize presets the flag to false. GetInstance, backed by the
 * KernelGetObject overrides, gives typed creation and lookup through the inherited factory or
 * through an Apartment.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Description;
using PriteTra.Common;//BaseObject
using PriteTra.Expression;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;

namespace AKUZ.Entities {
	[Serializable]
	public class CDA_SECTION_RESINFO_MED_CERT : AKUZDataObject {

		#region Внутренние константы

		public const string aProfessionalFitness = "ProfessionalFitness";
		public const string aNote = "Note";
		public const string aCdaSectionResinfoMedCertID = "CdaSectionResinfoMedCertID";
		public const string pCdaMedicalCertificate = "CdaMedicalCertificate";

		#endregion Внутренние константы

		/// <summary>
		/// Имя объекта - "Заключение"
		/// </summary>
		public const string ObjectDescription = "Заключение";

		/// <summary>
		/// Идентификатор объекта - "AKUZ.CDA_SECTION_RESINFO_MED_CERT"
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_RESINFO_MED_CERT";

		#region Конструкторы

		public CDA_SECTION_RESINFO_MED_CERT() : base(_Entity) { }

		protected CDA_SECTION_RESINFO_MED_CERT(string DataName) : base(DataName) { }

		protected CDA_SECTION_RESINFO_MED_CERT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		protected CDA_SECTION_RESINFO_MED_CERT(SerializationInfo info, StreamingContext context) : base(info, context) { }

		#endregion Конструкторы

		#region Перегружаемые методы

		// создает пустую реализацию объекта. Должен быть перегружен в классах-наследниках
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			return new CDA_SECTION_RESINFO_MED_CERT(od, apartment, pkValue);
		}

		// создает пустую реализацию объекта. Должен быть перегружен в классах-наследниках
		protected override BaseObject KernelGetObject() {
			return new CDA_SECTION_RESINFO_MED_CERT(DataName);
		}

		#endregion Перегружаемые методы

		#region Открытые поля и свойства

		#region primitive properties

		/// <summary>
		/// The flag is a BoolField read and written through Value. Because Initialize presets it to
		/// false, an object that is initialized and then left untouched reads false.
		/// </summary>
		public BoolField ProfessionalFitness {
			get { return (BoolField)Fields[aProfessionalFitness]; }
		}

		public StringField Note {
			get { return (StringField)Fields[aNote]; }
		}

		public GuidField CdaSectionResinfoMedCertID {
			get { return (GuidField)Fields[aCdaSectionResinfoMedCertID]; }
		}

		#endregion primitive properties

		#region navigation properties

		/// <summary>
		/// The cast yields null for an empty link, and throws InvalidCastException if the field
		/// holds another type.
		/// </summary>
		public CDA_MEDICAL_CERTIFICATE CdaMedicalCertificate {
			get { return (CDA_MEDICAL_CERTIFICATE)Fields[pCdaMedicalCertificate].Value; }
			set { Fields[pCdaMedicalCertificate].Value = value; }
		}

		#endregion navigation properties

		#endregion Открытые поля и свойства

		#region Открытые статические методы

		/// <summary>
		/// A call with no arguments, or with a bool, binds here, and isNew defaults to true. A null
		/// apartment means the inherited static factory resolves _Entity.
		/// </summary>
		public static CDA_SECTION_RESINFO_MED_CERT GetInstance(bool isNew = true, Apartment apartment = null) {
			return apartment == null ?
				(CDA_SECTION_RESINFO_MED_CERT)GetInstance(_Entity, isNew) :
				(CDA_SECTION_RESINFO_MED_CERT)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// A bool held in an object variable also binds here, because overload choice follows the
		/// static type.
		/// </summary>
		public static CDA_SECTION_RESINFO_MED_CERT GetInstance(object primaryKey, Apartment apartment = null) {
			return apartment == null ?
				(CDA_SECTION_RESINFO_MED_CERT)GetInstance(_Entity, primaryKey) :
				(CDA_SECTION_RESINFO_MED_CERT)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion Открытые статические методы

		/// <summary>
		/// The flag is set before base.Initialize runs. Any value the base assigns to this field
		/// afterwards would therefore replace false.
		/// </summary>
		protected override void Initialize() {
			ProfessionalFitness.Value = false;
			base.Initialize();
		}

		/// <summary>
		/// Path steps that wrap the field keys, so expressions and validation results can name
		/// these fields.
		/// </summary>
		public static readonly StepString siaProfessionalFitness = new StepString(aProfessionalFitness);
		public static readonly StepString siaNote = new StepString(aNote);
		public static readonly StepString siaCdaSectionResinfoMedCertID = new StepString(aCdaSectionResinfoMedCertID);
		public static readonly StepString sipCdaMedicalCertificate = new StepString(pCdaMedicalCertificate);
	}
}
