/*
 * Holds one record of a performed service: an ID, a comment, a service date, an EHR link and a
 * link to the owning services section. Typed fields are read as field objects, while the two links
 * are read and written through the field's Value. Instances are created or loaded by the entity
 * name in _Entity, through either the global BaseObject factory or a given Apartment.
 */
#region using

using System;
using System.Runtime.Serialization;

using PriteTra;

using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;

using A_AKUZ = AKUZ;

using A_EHR = EHR.Entities;
using A_FIAS = FIAS.Entities;
using A_BRTH = SELSARIA.Entities;
using A_STOR = STOR.Entities;
using A_OBSC = OBSC.Entities;
using A_VCSD = VCLib.SDProcessing;
using A_PHARM = PHARM.Entities;

#endregion using

namespace AKUZ.Entities
{
	/// <summary>
	/// Сведения о выполненной медицинской услуге
	/// </summary>
	[Serializable()]
	public class CDA_ONC_CONS_SERVICES_DETAIL : AKUZDataObject
	{
		#region constants

		public const string aCdaOncConsServicesDetailID = "CdaOncConsServicesDetailID";
		public const string aComment = "Comment";
		public const string aServiceDate = "ServiceDate";
		public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";
		public const string pCdaSectionOncConsServices = "CdaSectionOncConsServices";

		public const string ObjectDescription = "Сведения о выполненной медицинской услуге";
		/// <summary>
		/// Passed to the public constructor and to both GetInstance overloads, so all of them ask
		/// for this one entity.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_ONC_CONS_SERVICES_DETAIL";
		#endregion constants

		#region ctor

		public CDA_ONC_CONS_SERVICES_DETAIL() : base(_Entity) { }

		protected CDA_ONC_CONS_SERVICES_DETAIL(string DataName) : base(DataName) { }
		protected CDA_ONC_CONS_SERVICES_DETAIL(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected CDA_ONC_CONS_SERVICES_DETAIL(SerializationInfo info, StreamingContext context) : base(info, context) { }
		/// <summary>
		/// Builds a new instance of this concrete class from the given description, apartment and
		/// key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_ONC_CONS_SERVICES_DETAIL(od, apartment, pkValue);
		}

		/// <summary>
		/// Reuses this.DataName, so a differently named object yields a new instance under the same
		/// name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_ONC_CONS_SERVICES_DETAIL(this.DataName);
		}
		#endregion ctor


		#region properties

		public GuidField CdaOncConsServicesDetailID { get { return (GuidField)Fields[aCdaOncConsServicesDetailID]; } }
		public StringField Comment { get { return (StringField)Fields[aComment]; } }
		/// <summary>
		/// As with the other typed fields, the cast throws if the field stored under the name is of
		/// another type.
		/// </summary>
		public DateTimeField ServiceDate { get { return (DateTimeField)Fields[aServiceDate]; } }
		/// <summary>
		/// The EHR link is kept as a plain object in Value. The getter returns null for a null
		/// Value, and the setter assigns what it is given.
		/// </summary>
		public EHR.Entities.EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb
		{
			get { return (EHR.Entities.EHR_RUS_5P7QT9V2NB)Fields[pEhrRus5p7qt9v2nb].Value; }
			set { Fields[pEhrRus5p7qt9v2nb].Value = value; }
		}
		/// <summary>
		/// Link to the owning services section, stored the same way as the EHR link.
		/// </summary>
		public CDA_SECTION_ONC_CONS_SERVICES CdaSectionOncConsServices
		{
			get { return (CDA_SECTION_ONC_CONS_SERVICES)Fields[pCdaSectionOncConsServices].Value; }
			set { Fields[pCdaSectionOncConsServices].Value = value; }
		}

		/// <summary>
		/// Экземпляр для работы с одной записью
		/// </summary>
		/// 	<param name="isNew">Признак конструктора нового объекта</param>
		/// <param name="apartment">Рабочая область</param>
		public static CDA_ONC_CONS_SERVICES_DETAIL GetInstance(Boolean isNew = true, Apartment apartment = null)
		{
			// GetInstance() with no arguments binds here, because the key overload has no default,
			// and asks for a new object through the global factory.
			if (apartment == null)
				return (CDA_ONC_CONS_SERVICES_DETAIL)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_ONC_CONS_SERVICES_DETAIL)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Экземпляр для работы с одной записью
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Рабочая область</param>
		public static CDA_ONC_CONS_SERVICES_DETAIL GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Loads the record by key, through the apartment if one is given; a bool argument
			// would bind to the overload above.
			if (apartment == null)
				return (CDA_ONC_CONS_SERVICES_DETAIL)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_ONC_CONS_SERVICES_DETAIL)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion properties

		/// <summary>
		/// Path objects over the same name constants, one per field.
		/// </summary>
		public static readonly StepString siaCdaOncConsServicesDetailID = new StepString(CDA_ONC_CONS_SERVICES_DETAIL.aCdaOncConsServicesDetailID);
		public static readonly StepString siaComment = new StepString(CDA_ONC_CONS_SERVICES_DETAIL.aComment);
		public static readonly StepString siaServiceDate = new StepString(CDA_ONC_CONS_SERVICES_DETAIL.aServiceDate);
		public static readonly StepString sipEhrRus5p7qt9v2nb = new StepString(CDA_ONC_CONS_SERVICES_DETAIL.pEhrRus5p7qt9v2nb);
		public static readonly StepString sipCdaSectionOncConsServices = new StepString(CDA_ONC_CONS_SERVICES_DETAIL.pCdaSectionOncConsServices);
	}
}
