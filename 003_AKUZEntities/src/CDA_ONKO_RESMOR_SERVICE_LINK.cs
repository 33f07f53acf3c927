/*
 * Defines a stored link object that ties a morphology study result (CdaOnkoProcResmor) to an
 * EHR_RUS_5P7QT9V2NB entry, with an execution date-time stored on the link itself. The Guid
 * identifier and ExecDateTime are exposed as field objects looked up in the inherited Fields
 * collection by the a-prefixed names. The two associations read and write the Value of the Fields
 * entries named by the p-prefixed constants. Instances are obtained through the GetInstance
 * overloads, which pass _Entity either to a supplied Apartment or to the inherited static lookup.
 * The KernelGetObject overrides make objects created by the base class come out as this concrete
 * type.
 */
using System;
using PriteTra;
using System.Security.Cryptography;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;
using System.Runtime.Serialization;
using EHR.Entities;

namespace AKUZ.Entities
{
	///<summary>
	///<para>Связка результата морфологического исследования с медицинской услугой </para>
	///</summary>
	[Serializable]
	public class CDA_ONKO_RESMOR_SERVICE_LINK: AKUZDataObject
	{
		#region DataAttributes Names

/// <summary>
/// Attribute names used as keys into Fields. Each is repeated as a literal in the StepString fields
/// near the end, so a rename has to touch both places.
/// </summary>
public const string aCdaOnkoResmorServiceLinkID="CdaOnkoResmorServiceLinkID";
			public const string aExecDateTime="ExecDateTime";

		#endregion DataAttributes Names

		#region Association Names
		/// <summary>
		/// The association type lives in EHR.Entities, which is why that namespace is imported.
		/// </summary>
		public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";
		public const string pCdaOnkoProcResmor = "CdaOnkoProcResmor";
		#endregion Association Names

		#region Collections Names

		#endregion Collections Names

		public const string ObjectDescription = "Связка результата морфологического исследования с медицинской услугой";
		public const string _Entity = "AKUZ.CDA_ONKO_RESMOR_SERVICE_LINK";

		#region Конструкторы:

		public CDA_ONKO_RESMOR_SERVICE_LINK() : base(_Entity) {}
		#region Закрытые конструкторы:

		protected CDA_ONKO_RESMOR_SERVICE_LINK(string DataName) : base (DataName) {}

		protected CDA_ONKO_RESMOR_SERVICE_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		protected CDA_ONKO_RESMOR_SERVICE_LINK(SerializationInfo info, StreamingContext context) : base(info, context) {}
		#endregion Закрытые конструкторы:

		#region Расширения базового класса:

		/// <summary>
		/// Factory override. It gives the base class a new instance of this class built from
		/// description, apartment and key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_ONKO_RESMOR_SERVICE_LINK(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_ONKO_RESMOR_SERVICE_LINK(DataName);
		}
		#endregion Расширения базового класса:
		#endregion Конструкторы:

		#region DataAttributes properties

		public GuidField CdaOnkoResmorServiceLinkID
        {
        	get
        	{
        		return (GuidField)Fields[aCdaOnkoResmorServiceLinkID];
        	}
        }
			/// <summary>
			/// Returns the DateTimeField object, not the date itself. The value is read or set
			/// through that field, since this property has no setter.
			/// </summary>
			public DateTimeField ExecDateTime
				{
					get
					{
						return (DateTimeField)Fields[aExecDateTime];
					}
				}
		#endregion DataAttributes properties

		#region Associations properties

public EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb
{
	get
	{
		// When nothing is linked, the getter returns null. If Fields holds a value of another
		// type, the cast throws InvalidCastException.
		return (EHR_RUS_5P7QT9V2NB)Fields[pEhrRus5p7qt9v2nb].Value;
	}
	set
	{
		Fields[pEhrRus5p7qt9v2nb].Value = value;
	}
}

public CDA_ONKO_PROC_RESMOR CdaOnkoProcResmor
{
	get
	{
		// Same cast rule as above: null when unset, InvalidCastException on a foreign type.
		return (CDA_ONKO_PROC_RESMOR)Fields[pCdaOnkoProcResmor].Value;
	}
	set
	{
		Fields[pCdaOnkoProcResmor].Value = value;
	}
}
		#endregion Associations properties

		#region Collections properties

		#endregion Collections properties
		#region Статические методы
		
		/// <summary>
		/// Uses the apartment's GetInstance when an apartment is given, otherwise the inherited
		/// static one, and casts the result to this type.
		/// </summary>
		public static CDA_ONKO_RESMOR_SERVICE_LINK GetInstance(bool isNew = true, Apartment apartment = null)
			{
				if(apartment != null)
					return (CDA_ONKO_RESMOR_SERVICE_LINK) apartment.GetInstance(_Entity, isNew);
				return (CDA_ONKO_RESMOR_SERVICE_LINK) GetInstance(_Entity, isNew);
			}
		
		/// <summary>
		/// Same routing as the overload above, keyed by primaryKey instead of the isNew flag.
		/// </summary>
		public static CDA_ONKO_RESMOR_SERVICE_LINK GetInstance(object primaryKey, Apartment apartment = null)
			{
				if(apartment != null)
					return (CDA_ONKO_RESMOR_SERVICE_LINK) apartment.GetInstance(_Entity, primaryKey);
				return (CDA_ONKO_RESMOR_SERVICE_LINK) GetInstance(_Entity, primaryKey);
			}
		#endregion Статические методы
		#region Методы

		#endregion
		
		#region DataAttribute stepsPath
		/// <summary>
		/// The literal texts here must match aCdaOnkoResmorServiceLinkID and aExecDateTime exactly,
		/// or a step would name a different attribute than the constant.
		/// </summary>
		public static readonly StepString siaCdaOnkoResmorServiceLinkID = new StepString("CdaOnkoResmorServiceLinkID");
		public static readonly StepString siaExecDateTime = new StepString("ExecDateTime");
		#endregion	
				
		#region Associations stepsPath
		/// <summary>
		/// The literals must match the p-prefixed association constants.
		/// </summary>
		public static readonly StepString sipEhrRus5p7qt9v2nb = new StepString("EhrRus5p7qt9v2nb");
		public static readonly StepString sipCdaOnkoProcResmor = new StepString("CdaOnkoProcResmor");
		#endregion	
				
		#region Collections stepsPath
		#endregion
	}
}
