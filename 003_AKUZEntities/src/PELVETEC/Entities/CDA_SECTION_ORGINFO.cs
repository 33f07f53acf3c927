/*
 * Holds details of the organization that issued a perinatal death certificate: its OKPO code,
 * name, legal address and contacts as string fields, an ID, and a reference to the
 * CDA_DEATH_SERTIFICATE it belongs to. All values sit in the base Fields and are read through
 * typed casts by name. The class adds no required-attribute or validation rules, so any checks on
 * these fields come from the base. GetInstance creates or fetches objects through BaseObject or an
 * Apartment, and KernelGetObject lets the framework rebuild this concrete type.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using AKUZ.Entities;
using SELSARIA.Entities;
using EHR.Entities;
using FIAS.Entities;
using PHARM.Entities;
using OBSC.Entities;
using VCLib.Entities;
using VMP.Entities;
using VCLib.Common;
using VCLib.Expressions;
using VCLib.SDProcessing;
using STOR.Entities;
using System.Xml.Serialization;
using ICSharpCode.SharpZipLib.Zip;

namespace AKUZ.Entities
{
	#region CDA_SECTION_ORGINFO

	[Serializable]
	public partial class CDA_SECTION_ORGINFO: AKUZDataObject
	{

		

		/// <summary>
		/// Имя поля для доступа через индексатор: OKPO_Code
		/// </summary>
		public const string							aOKPO_Code = "OKPO_Code";
		/// <summary>
		/// OKPO_Code is read as the StringField stored under this exact name; the name must match
		/// the field the base registers or the lookup finds nothing typed.
		/// </summary>
		public static readonly StepString	siaOKPO_Code = new StepString(aOKPO_Code);
		
		/// <summary>
		/// Имя поля для доступа через индексатор: OgranizationName
		/// </summary>
		public const string							aOgranizationName = "OgranizationName";
		/// <summary>
		/// The constant and property keep the spelling OgranizationName, and the Fields key is that
		/// exact text.
		/// </summary>
		public static readonly StepString	siaOgranizationName = new StepString(aOgranizationName);
		
		/// <summary>
		/// Имя поля для доступа через индексатор: OrganizationAddress
		/// </summary>
		public const string							aOrganizationAddress = "OrganizationAddress";
		/// <summary>
		/// Name of the legal-address string field; the property casts whatever Fields holds under
		/// it to StringField.
		/// </summary>
		public static readonly StepString	siaOrganizationAddress = new StepString(aOrganizationAddress);
		
		/// <summary>
		/// Имя поля для доступа через индексатор: OrganizationContacts
		/// </summary>
		public const string							aOrganizationContacts = "OrganizationContacts";
		/// <summary>
		/// Name of the contacts string field, read the same way as the other three strings.
		/// </summary>
		public static readonly StepString	siaOrganizationContacts = new StepString(aOrganizationContacts);
		
		/// <summary>
		/// Имя поля для доступа через индексатор: CdaSectionOrginfoID
		/// </summary>
		public const string							aCdaSectionOrginfoID = "CdaSectionOrginfoID";
		/// <summary>
		/// Identifier field name; its property returns the GuidField itself rather than its value.
		/// </summary>
		public static readonly StepString	siaCdaSectionOrginfoID = new StepString(aCdaSectionOrginfoID);
		
		/// <summary>
		/// Имя поля для доступа через индексатор: CdaDeathSertificate
		/// </summary>
		public const string							pCdaDeathSertificate = "CdaDeathSertificate";
		/// <summary>
		/// Reference to the owning death certificate; the property reads and writes the field's
		/// Value and casts it to CDA_DEATH_SERTIFICATE.
		/// </summary>
		public static readonly StepString	sipCdaDeathSertificate = new StepString(pCdaDeathSertificate);

		/// <summary>
		/// Строка-описание объекта <see cref="CDA_SECTION_ORGINFO">CDA_SECTION_ORGINFO</see>
		/// </summary>
		public const string ObjectDescription = "Информация об организации, выдавшей перинатальное свидетельство о смерти";

		/// <summary>
		/// Имя сущности
		/// </summary>
		public const string	_Entity = "AKUZ.CDA_SECTION_ORGINFO";

		#region .ctor
		/// <summary>
		/// Passes the same text as _Entity, so GetInstance and this constructor name one entity.
		/// </summary>
		public CDA_SECTION_ORGINFO() : base("AKUZ.CDA_SECTION_ORGINFO")
		{
	}
	
		/// <summary>
		/// Allows a subclass or KernelGetObject to supply another entity name.
		/// </summary>
		protected CDA_SECTION_ORGINFO(string DataName) : base(DataName)
		{
		}
		
		protected CDA_SECTION_ORGINFO(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}
		
		/// <summary>
		/// Serialization constructor; the base restores the string fields and the reference.
		/// </summary>
		protected CDA_SECTION_ORGINFO(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion
		
		/// <summary>
		/// Returns this subclass so framework-built objects keep the typed string and reference
		/// properties.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_ORGINFO(od, apartment, pkValue);
		}
		
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// Only DataName is passed on; the strings and the certificate link are not copied.
			return new CDA_SECTION_ORGINFO(DataName);
		}

		



		/// <summary>
		/// <para>КОД ПО ОКПО</para>
		/// </summary>
		public StringField OKPO_Code { get { return (StringField) Fields[aOKPO_Code]; } }
		/// <summary>
		/// <para>НАИМЕНОВАНИЕ</para>
		/// </summary>
		public StringField OgranizationName { get { return (StringField) Fields[aOgranizationName]; } }
		/// <summary>
		/// <para>ЮРИДИЧЕСКИЙ АДРЕС</para>
		/// </summary>
		public StringField OrganizationAddress { get { return (StringField) Fields[aOrganizationAddress]; } }
		/// <summary>
		/// <para>КОНТАКТНЫЕ ДАННЫЕ</para>
		/// </summary>
		public StringField OrganizationContacts { get { return (StringField) Fields[aOrganizationContacts]; } }
		/// <summary>
		/// <para>Код организации выдавшей больничную листок нетрудоспособности</para>
		/// </summary>
		public GuidField CdaSectionOrginfoID { get { return (GuidField) Fields[aCdaSectionOrginfoID]; } }

		/// <summary>
		/// <para>Заключение о смерти</para>
		/// </summary>
		public CDA_DEATH_SERTIFICATE CdaDeathSertificate {get{return (CDA_DEATH_SERTIFICATE) Fields[pCdaDeathSertificate].Value;} set{Fields[pCdaDeathSertificate].Value=value;}}









		#region Методы (получение экземпляров объектов, получение обязательных атрибутов, проверка и т.д)
		
			/// <summary>
			/// A null apartment uses the static BaseObject factory and any other value uses the
			/// apartment's; isNew defaults to true.
			/// </summary>
			public static CDA_SECTION_ORGINFO GetInstance(
													bool isNew = true
													,PriteTra.Common.Apartment apartment = null
													)
			{
				return (apartment == null)
					?(CDA_SECTION_ORGINFO) BaseObject.GetInstance(_Entity, isNew)
					:(CDA_SECTION_ORGINFO)apartment.GetInstance(_Entity, isNew)
					;
			}
		
			/// <summary>
			/// A bool literal binds to the overload above, so only non-bool keys reach this lookup;
			/// the cast throws InvalidCastException on a wrong type.
			/// </summary>
			public static CDA_SECTION_ORGINFO GetInstance(
													object primaryKey
													,PriteTra.Common.Apartment apartment = null
													)
			{
				return (apartment == null)
					?(CDA_SECTION_ORGINFO) BaseObject.GetInstance(_Entity, primaryKey)
					:(CDA_SECTION_ORGINFO)apartment.GetInstance(_Entity, primaryKey)
					;
			}

		#endregion
	}
	#endregion
}
