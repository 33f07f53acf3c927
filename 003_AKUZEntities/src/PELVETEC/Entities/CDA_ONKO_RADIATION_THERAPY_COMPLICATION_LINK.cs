using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using VCLib.SDProcessing;
using EHR.Entities;
using STOR.Entities;
using FIAS.Entities;
using SELSARIA.Entities;
using VMP.Entities;
using PHARM.Entities;
using OBSC.Entities;

///
///	CDA_ONKO_RADIATION_THERAPY_COMPLICATION_LINK.cs - объект, описывающий осложнение при лечении лучевой терапией.
///

namespace AKUZ.Entities {
	/// <summary>
	/// One complication of radiation therapy. It links a CDA_ONKO_RADIATION_THERAPY_METHOD to an
	/// EHR_RUS_NK0439 entry. It has no validation of its own beyond the base. The owning method
	/// validates each link in its CdaOnkoRadiationTherapyComplicationLinks list.
	/// </summary>
	[Serializable]
	public class CDA_ONKO_RADIATION_THERAPY_COMPLICATION_LINK : AKUZDataObject {
		#region Attributes
		/// <summary>
		/// The only own attribute is the Guid key. Everything else this object carries is its two
		/// parent links.
		/// </summary>
		public const string aCdaOnkoRadiationTherapyComplicationLinkID = "CdaOnkoRadiationTherapyComplicationLinkID";
		#endregion //Attributes

		#region Parents
		/// <summary>
		/// Parent names used as keys into Fields and to build the sip* steps.
		/// </summary>
		public const string pEhrRusNk0439 = "EhrRusNk0439";
		public const string pCdaOnkoRadiationTherapyMethod = "CdaOnkoRadiationTherapyMethod";
		#endregion //Parents

		#region ObjectDescription
		public const string ObjectDescription = "Осложнения при лечении лучевой терапией";
		#endregion //ObjectDescription

		#region ClassName
		/// <summary>
		/// Строковая константа с именем данного класса.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_ONKO_RADIATION_THERAPY_COMPLICATION_LINK";
		#endregion //Name

		#region CDA_ONKO_RADIATION_THERAPY_COMPLICATION_LINK()
		/// <summary>
		/// Конструктор класса. Создает пустой объект.
		/// </summary>
		public CDA_ONKO_RADIATION_THERAPY_COMPLICATION_LINK() : base("AKUZ.CDA_ONKO_RADIATION_THERAPY_COMPLICATION_LINK") {
		}
		#endregion //CDA_ONKO_RADIATION_THERAPY_COMPLICATION_LINK

		#region CDA_ONKO_RADIATION_THERAPY_COMPLICATION_LINK(DataName)
		/// <summary>
		/// Конструктор производных классов
		/// </summary>
		protected CDA_ONKO_RADIATION_THERAPY_COMPLICATION_LINK(string DataName) : base(DataName) {
		}
		#endregion // CDA_ONKO_RADIATION_THERAPY_COMPLICATION_LINK(DataName)

		#region Конструктор объекта, извлекаемого из БД
		/// <summary>
		/// Конструктор объекта, извлекаемого из БД
		/// </summary>
		/// <param name="od">Дескриптор объекта</param>
		/// <param name="apartment">Среда данных (класс InstanceCache), в которой размещается создаваемый объект</param>
		/// <param name="pkValue">Значение первичного ключа класса, заданного дескриптором</param>
		protected CDA_ONKO_RADIATION_THERAPY_COMPLICATION_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue) {
		}
		#endregion //инстанцирующий конструктор


		#region Конструктор для сериализации
		/// <summary>
		///  конструктор для сериализации
		/// </summary>
		protected CDA_ONKO_RADIATION_THERAPY_COMPLICATION_LINK(SerializationInfo info, StreamingContext context) : base(info, context) {
		}
		#endregion //конструктор

		#region KernelGetObject(3) - фабрика
		/// <summary>
		/// Factory for objects loaded from storage. It must return this type, because GetInstance
		/// casts the result.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			return new CDA_ONKO_RADIATION_THERAPY_COMPLICATION_LINK(od, apartment, pkValue);
		}
		#endregion //KernelGetObject

		#region KernelGetObject() - фабрика
		/// <summary>
		/// Creates an empty object that keeps the current DataName, so derived classes keep their
		/// own name.
		/// </summary>
		protected override BaseObject KernelGetObject() {
			return new CDA_ONKO_RADIATION_THERAPY_COMPLICATION_LINK(this.DataName);
		}
		#endregion //KernelGetObject


		#region CdaOnkoRadiationTherapyComplicationLinkID
		public GuidField CdaOnkoRadiationTherapyComplicationLinkID {
			get { 
				return (GuidField)Fields[aCdaOnkoRadiationTherapyComplicationLinkID];
			} 
		}
		#endregion //CdaOnkoRadiationTherapyComplicationLinkID

		#region Parent fields
		/// <summary>
		/// The getter casts the stored value. A value of another type throws InvalidCastException
		/// on read; null is returned as null.
		/// </summary>
		public EHR.Entities.EHR_RUS_NK0439 EhrRusNk0439 {
			get { 
				return (EHR.Entities.EHR_RUS_NK0439)(Fields[pEhrRusNk0439]).Value; 
			}
			set { 
				Fields[pEhrRusNk0439].Value = value; 
			} 
		}
		/// <summary>
		/// The method's InternalValidate iterates objects of this type in its complication list and
		/// validates each one.
		/// </summary>
		public CDA_ONKO_RADIATION_THERAPY_METHOD CdaOnkoRadiationTherapyMethod {
			get { 
				return (CDA_ONKO_RADIATION_THERAPY_METHOD)(Fields[pCdaOnkoRadiationTherapyMethod]).Value; 
			}
			set { 
				Fields[pCdaOnkoRadiationTherapyMethod].Value = value; 
			} 
		}
		#endregion //Parent fields

		#region GetInstance - получить экземпляр класса CDA_ONKO_RADIATION_THERAPY_COMPLICATION_LINK
		/// <summary>
		/// Получить экземпляр класса <see cref="CDA_ONKO_RADIATION_THERAPY_COMPLICATION_LINK"/>
		/// </summary>
		/// <param name="isNew">Если true (по умолчанию), создает новый объект и размещает его в фабрике объетов, даже если в базе есть неудаленный объект с таким же ключом.
		/// Если false, возвращает существующий объект с заданным значением ключа</param>
		/// <param name="apartment">Размещение/пространство. Если не указано, устанавливается по умолчанию, равным domain.DefaultApartment.</param>
		/// <returns>Объект типа <see cref="CDA_ONKO_RADIATION_THERAPY_COMPLICATION_LINK"/>.</returns>
		public static CDA_ONKO_RADIATION_THERAPY_COMPLICATION_LINK GetInstance(bool isNew = true, Apartment apartment = null) {
			// A null apartment means the static base overload resolves the instance in the default
			// apartment.
			if (apartment == null)
				return (CDA_ONKO_RADIATION_THERAPY_COMPLICATION_LINK)GetInstance(_Entity, isNew);
			return (CDA_ONKO_RADIATION_THERAPY_COMPLICATION_LINK)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Получить экземпляр класса <see cref="CDA_ONKO_RADIATION_THERAPY_COMPLICATION_LINK"/> для заданного значения первичного ключа
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Размещение/пространство. Если не указано, устанавливается по умолчанию, равным domain.DefaultApartment.</param>
		/// <returns>Объект типа <see cref="CDA_ONKO_RADIATION_THERAPY_COMPLICATION_LINK"/>.</returns>
		public static CDA_ONKO_RADIATION_THERAPY_COMPLICATION_LINK GetInstance(object primaryKey, Apartment apartment = null) {
			// With isNew left out, this overload is chosen for any non-bool key value.
			if (apartment == null)
				return (CDA_ONKO_RADIATION_THERAPY_COMPLICATION_LINK)GetInstance(_Entity, primaryKey);
			return (CDA_ONKO_RADIATION_THERAPY_COMPLICATION_LINK)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion //GetInstance


		#region FieldSteps
		/// <summary>
		/// Step string for the key. It is used as an error and path key.
		/// </summary>
		public static readonly StepString siaCdaOnkoRadiationTherapyComplicationLinkID = new StepString(aCdaOnkoRadiationTherapyComplicationLinkID);
		#endregion //FieldSteps

		#region ParentSteps
		/// <summary>
		/// Parent steps. They are not referenced by any validation in this class.
		/// </summary>
		public static readonly StepString sipEhrRusNk0439 = new StepString(pEhrRusNk0439);
		public static readonly StepString sipCdaOnkoRadiationTherapyMethod = new StepString(pCdaOnkoRadiationTherapyMethod);
		#endregion //ParentSteps
	} //CDA_ONKO_RADIATION_THERAPY_COMPLICATION_LINK
} //PELVETEC.Entities
