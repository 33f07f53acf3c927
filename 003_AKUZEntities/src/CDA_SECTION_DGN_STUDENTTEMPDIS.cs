/*
 * Defines a diagnosis entity holding a code string, a description string and a Guid identifier in
 * the inherited Fields collection. It also holds a reference to the
 * CDA_STUDENT_TEMPORARY_DISABILITY it belongs to. Instances come from the static GetInstance
 * methods, and the KernelGetObject overrides build objects of this type. It declares no validation
 * override, so only inherited checks apply.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities
{
	#region CDA_SECTION_DGN_STUDENTTEMPDIS

	//*****************************************************
	//* 		Сущность CDA_SECTION_DGN_STUDENTTEMPDIS
	//*****************************************************
    [Serializable()]
	public class CDA_SECTION_DGN_STUDENTTEMPDIS: AKUZDataObject
	{
		/// <summary>
		/// Field names used as keys into Fields; the accessors below look entries up by these exact
		/// strings.
		/// </summary>
		public const string aMKBCode = "MKBCode";
		public const string aMKBDescription = "MKBDescription";
		public const string aCdaSectionDgnStudenttempdisID = "CdaSectionDgnStudenttempdisID";
		public const string pCdaStudentTemporaryDisability = "CdaStudentTemporaryDisability";
		public const string ObjectDescription = "Диагноз";
		public const string _Entity = "AKUZ.CDA_SECTION_DGN_STUDENTTEMPDIS";
		/// <summary>
		/// Step wrappers of the same names, for code that addresses fields by path.
		/// </summary>
		public readonly static StepString siaMKBCode = new StepString(aMKBCode);
		public readonly static StepString siaMKBDescription = new StepString(aMKBDescription);
		public readonly static StepString siaCdaSectionDgnStudenttempdisID = new StepString(aCdaSectionDgnStudenttempdisID);
		public readonly static StepString sipCdaStudentTemporaryDisability = new StepString(pCdaStudentTemporaryDisability);

		/// <summary>
		/// Public constructor binds the object to the _Entity name.
		/// </summary>
		public CDA_SECTION_DGN_STUDENTTEMPDIS():
			base(_Entity)
		{
		}

		/// <summary>
		/// Lets a derived type supply its own entity name instead of _Entity.
		/// </summary>
		protected CDA_SECTION_DGN_STUDENTTEMPDIS(String DataName):
			base(DataName)
		{
		}
		
		///<summary>
		///Конструктор для создания объекта без его инициализации
		///</summary>
		protected CDA_SECTION_DGN_STUDENTTEMPDIS(IObjectDescription od, Apartment apartment, object pkValue):
			base(od, apartment, pkValue)
		{
		}


		/// <summary>
		/// Deserialization constructor for the [Serializable] type; it only forwards to the base
		/// class.
		/// </summary>
		protected CDA_SECTION_DGN_STUDENTTEMPDIS(SerializationInfo info, StreamingContext context):
			base(info, context)
		{
		}

		/// <summary>
		/// Overrides of the base factory hooks, so the objects they produce are of this type rather
		/// than the base type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment,object pkValue)
		{
			return new CDA_SECTION_DGN_STUDENTTEMPDIS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Carries over this instance's DataName rather than _Entity.
			return new CDA_SECTION_DGN_STUDENTTEMPDIS(DataName);
		}
		
		///<summary>
		///Код диагноза заболевания, послужившего причиной для выдачи справки, в соответствии с МКБ-10
		///</summary>
		public StringField MKBCode
		{
			// Returns the StringField object rather than its text; callers read or write Value. An
			// entry of another type throws on the cast.
			get{ return (StringField) Fields[aMKBCode]; }
		}
		
		///<summary>
		///Диагноз заболевания, послужившего причиной для выдачи справки
		///</summary>
		public StringField MKBDescription
		{
			get{ return (StringField) Fields[aMKBDescription]; }
		}
		
		///<summary>
		///code
		///</summary>
		public GuidField CdaSectionDgnStudenttempdisID
		{
			// Returns the GuidField object itself, not the Guid.
			get{ return (GuidField) Fields[aCdaSectionDgnStudenttempdisID]; }
		}
		
		///<summary>
		///Ссылка на временную нетрудоспособность обучающегося
		///</summary>
		///<remarks>AKUZ.CDA_STUDENT_TEMPORARY_DISABILITY</remarks>
		public CDA_STUDENT_TEMPORARY_DISABILITY CdaStudentTemporaryDisability
		{
			// Reads the reference through the field's Value: null stays null, and an object of
			// another type throws InvalidCastException.
			get { return (CDA_STUDENT_TEMPORARY_DISABILITY) Fields[pCdaStudentTemporaryDisability].Value;}
			// Stores the object as given, with no check in this class.
			set { Fields[pCdaStudentTemporaryDisability].Value = value; }
		}


		///<summary>
		///Получить/создать новый экземпляр сущности CDA_SECTION_DGN_STUDENTTEMPDIS
		///</summary>
		///<param name="isNew"> false если получаем из базы существующий объект</param>
		///<param name="apartment">Раздел</param>
		public static CDA_SECTION_DGN_STUDENTTEMPDIS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the inherited static factory is asked; otherwise the given
			// apartment is, and the result is cast to this type.
			if(apartment == null) return (CDA_SECTION_DGN_STUDENTTEMPDIS) GetInstance(_Entity, isNew);
			else return (CDA_SECTION_DGN_STUDENTTEMPDIS) apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Key-based overload; a key whose compile-time type is bool selects the bool overload
		/// instead, so it must be passed as object.
		/// </summary>
		public static CDA_SECTION_DGN_STUDENTTEMPDIS GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null) return (CDA_SECTION_DGN_STUDENTTEMPDIS) GetInstance(_Entity, primaryKey);
			else return (CDA_SECTION_DGN_STUDENTTEMPDIS) apartment.GetInstance(_Entity, primaryKey);
		}
		
		
		#region описание свойства сущности AKUZ.CDA_SECTION_DGN_STUDENTTEMPDIS.CdaStudentTemporaryDisability
		/// <summary>
		/// является ссылкой на сущность CDA_STUDENT_TEMPORARY_DISABILITY
		/// </summary>
		#endregion
	}
	#endregion CDA_SECTION_DGN_STUDENTTEMPDIS
}
