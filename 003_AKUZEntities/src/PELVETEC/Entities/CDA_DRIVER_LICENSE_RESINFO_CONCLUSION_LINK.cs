/*
 * Defines a serializable link entity that pairs one result-info section with one
 * EHR_RUS_876TV2P893 record, together with its own Guid id. Both references are stored in the base
 * Fields collection under string keys, and matching StepString paths are built from the same keys.
 * Its GetInstance factories send creation and lookup through the given apartment, or through the
 * static BaseObject default when none is given.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Processes.UI;

namespace AKUZ.Entities
{
	/// <summary>
	/// Paired with the protected SerializationInfo constructor, which hands deserialization to
	/// AKUZDataObject.
	/// </summary>
	[Serializable()]
	public class CDA_DRIVER_LICENSE_RESINFO_CONCLUSION_LINK : AKUZDataObject
	{
		//Данные объекта
	
		public const string aCdaDriverLicenseResinfoConclusionLinkID = "CdaDriverLicenseResinfoConclusionLinkID";
		/// <summary>
		/// Key for the reference-record field. The sip path below is built from it, so the two must
		/// stay in step.
		/// </summary>
		public const string pEhrRus876TV2P893 = "EhrRus876TV2P893";
		/// <summary>
		/// The key text equals the certificate's result-info section key, but here it names this
		/// link entity's own field that holds the section.
		/// </summary>
		public const string pCdaSectionDriverLicenseResinfo = "CdaSectionDriverLicenseResinfo";
		public const string ObjectDescription = "Связка заключения и перечня заключений в мед. документах";
		/// <summary>
		/// Entity name used by the public constructor and by every GetInstance call.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_DRIVER_LICENSE_RESINFO_CONCLUSION_LINK";
		
		
		/// <summary>
		/// Static paths built once from the key constants, so expressions can reach the same fields
		/// as the indexer.
		/// </summary>
		public static readonly StepString siaCdaDriverLicenseResinfoConclusionLinkID = new StepString(aCdaDriverLicenseResinfoConclusionLinkID);
		public static readonly StepString sipEhrRus876TV2P893 = new StepString(pEhrRus876TV2P893);
		public static readonly StepString sipCdaSectionDriverLicenseResinfo = new StepString(pCdaSectionDriverLicenseResinfo);
	
		
		/// <summary>
		/// Creates a fresh object bound to _Entity.
		/// </summary>
		public CDA_DRIVER_LICENSE_RESINFO_CONCLUSION_LINK(): base(_Entity)
		{
		}
		
		protected CDA_DRIVER_LICENSE_RESINFO_CONCLUSION_LINK(string DataName): base (DataName)
		{
		}
		
		protected CDA_DRIVER_LICENSE_RESINFO_CONCLUSION_LINK(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
			: base (od, apartment, pkValue)
		{
			
		}
		
		protected CDA_DRIVER_LICENSE_RESINFO_CONCLUSION_LINK(SerializationInfo info, StreamingContext context) : base(info, context) {}
		
		/// <summary>
		/// Returns this class so kernel-built objects keep the typed properties.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_DRIVER_LICENSE_RESINFO_CONCLUSION_LINK(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Reuses the current DataName instead of _Entity.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_DRIVER_LICENSE_RESINFO_CONCLUSION_LINK(DataName);
		}
		
		//Построенные поля
		
		// Уникальный идентификатор
		public PriteTra.Common.Fields.GuidField CdaDriverLicenseResinfoConclusionLinkID
		{
			// Exposes the GuidField object and has no setter. The id is changed through the field
			// itself.
			get { return (PriteTra.Common.Fields.GuidField)this.Fields[aCdaDriverLicenseResinfoConclusionLinkID]; }
		}
		
		// Проверка на соответствие заключения справочнику
		public EHR.Entities.EHR_RUS_876TV2P893 EhrRus876TV2P893
		{
			// A null value casts to null. A value of another type throws InvalidCastException.
			get { return (EHR.Entities.EHR_RUS_876TV2P893)this.Fields[pEhrRus876TV2P893].Value; }
			set { this.Fields[pEhrRus876TV2P893].Value = value; }
		}
		
		// О результатах выдачи заключения (секционно)
		public CDA_SECTION_DRIVER_LICENSE_RESINFO CdaSectionDriverLicenseResinfo
		{
			// Reads and writes the section object that this link points to.
			get { return (CDA_SECTION_DRIVER_LICENSE_RESINFO)this.Fields[pCdaSectionDriverLicenseResinfo].Value; }
			set { this.Fields[pCdaSectionDriverLicenseResinfo].Value = value; }
		}
		
		///<summary> Создать новый или получить существующий объект типа CDA_DRIVER_LICENSE_RESINFO_CONCLUSION_LINK в указанном апартаменте</summary>	
		///<param name="isNew">Создать новый объект</param>
        ///<param name="apartment">Апартамент</param>
		public static new CDA_DRIVER_LICENSE_RESINFO_CONCLUSION_LINK GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// With no apartment, the static BaseObject factory is used. With one, that apartment
			// creates the object, or fetches an existing one when isNew is false.
			if (apartment == null)
				return (CDA_DRIVER_LICENSE_RESINFO_CONCLUSION_LINK)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			return (CDA_DRIVER_LICENSE_RESINFO_CONCLUSION_LINK)apartment.GetInstance(_Entity, isNew);
		}
		///<summary> Создать новый или получить существующий объект типа CDA_DRIVER_LICENSE_RESINFO_CONCLUSION_LINK в указанном апартаменте</summary>	
		///<param name="primaryKey">Значение первичного ключа</param>
		///<param name="apartment">Апартамент</param>
		public static new CDA_DRIVER_LICENSE_RESINFO_CONCLUSION_LINK GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// Looks the object up by primary key, through the given apartment or the static
			// default when it is null.
			if (apartment == null)
				return (CDA_DRIVER_LICENSE_RESINFO_CONCLUSION_LINK)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			return (CDA_DRIVER_LICENSE_RESINFO_CONCLUSION_LINK)apartment.GetInstance(_Entity, primaryKey);
		}
	}
}
