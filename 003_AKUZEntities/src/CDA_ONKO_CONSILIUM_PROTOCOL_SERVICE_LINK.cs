/*
 * Defines a link entity that ties one CDA_ONKO_SECTION_CONSILIUM_PROTOCOL to one
 * EHR_RUS_5P7QT9V2NB, with its own Guid identifier field. Typed properties read and write the two
 * references through the Fields collection. GetInstance creates or loads it by entity name,
 * through an apartment when one is given. It adds no validation, commands or section list of its
 * own.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Entities;
using SELSARIA.Entities;
using EHR.Entities;
using FIAS.Entities;
using OBSC.Entities;
using PHARM.Entities;
using STOR.Entities;
using VCLib.Common;
using VCLib.Entities;
using System.Runtime.Serialization;
using VMP.Entities;


namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_ONKO_CONSILIUM_PROTOCOL_SERVICE_LINK : AKUZDataObject
	{
		/// <summary>
		/// Name constants key the Fields collection; the StepString forms below give the same names
		/// as paths.
		/// </summary>
		public const string aCdaOnkoConsiliumProtocolServiceLinkID = "CdaOnkoConsiliumProtocolServiceLinkID";
		public const string pCdaSectionConsiliumProtocol = "CdaSectionConsiliumProtocol";
		public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";
		public const string ObjectDescription = "Планируемые диагностические исследования по решению врачебной комиссии (консилиума врачей)";
		/// <summary>
		/// The public constructor and both GetInstance overloads use this entity name.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_ONKO_CONSILIUM_PROTOCOL_SERVICE_LINK";

		public static readonly StepString siaCdaOnkoConsiliumProtocolServiceLinkID = new StepString(aCdaOnkoConsiliumProtocolServiceLinkID);
		public static readonly StepString sipCdaSectionConsiliumProtocol = new StepString(pCdaSectionConsiliumProtocol);
		public static readonly StepString sipEhrRus5p7qt9v2nb = new StepString(pEhrRus5p7qt9v2nb);
	
		public CDA_ONKO_CONSILIUM_PROTOCOL_SERVICE_LINK()
			: base(_Entity)
		{
		}
		protected CDA_ONKO_CONSILIUM_PROTOCOL_SERVICE_LINK(string DataName)
			: base(DataName)
		{
		}
		protected CDA_ONKO_CONSILIUM_PROTOCOL_SERVICE_LINK(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}
		protected CDA_ONKO_CONSILIUM_PROTOCOL_SERVICE_LINK(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	
		/// <summary>
		/// Returns this class for a description, apartment and key; the other override keeps the
		/// current DataName for a blank instance.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_ONKO_CONSILIUM_PROTOCOL_SERVICE_LINK(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new CDA_ONKO_CONSILIUM_PROTOCOL_SERVICE_LINK(base.DataName);
		}
		public GuidField CdaOnkoConsiliumProtocolServiceLinkID { get { return (GuidField)Fields[aCdaOnkoConsiliumProtocolServiceLinkID]; } }
		/// <summary>
		/// Setting either reference stores the value as given. Reading casts it back, returning
		/// null when unset and throwing InvalidCastException for a value of another type.
		/// </summary>
		public CDA_ONKO_SECTION_CONSILIUM_PROTOCOL CdaSectionConsiliumProtocol { get { return (CDA_ONKO_SECTION_CONSILIUM_PROTOCOL)Fields[pCdaSectionConsiliumProtocol].Value; } set { Fields[pCdaSectionConsiliumProtocol].Value = value; } }
		public EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb { get { return (EHR_RUS_5P7QT9V2NB)Fields[pEhrRus5p7qt9v2nb].Value; } set { Fields[pEhrRus5p7qt9v2nb].Value = value; } }
		/// <summary>
		/// With no apartment the static lookup is used, otherwise the apartment's own GetInstance;
		/// both casts assume the entity name resolves to this class.
		/// </summary>
		public new static CDA_ONKO_CONSILIUM_PROTOCOL_SERVICE_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_ONKO_CONSILIUM_PROTOCOL_SERVICE_LINK)GetInstance(_Entity, isNew);
			else
				return (CDA_ONKO_CONSILIUM_PROTOCOL_SERVICE_LINK)apartment.GetInstance(_Entity, isNew);
		}
		public new static CDA_ONKO_CONSILIUM_PROTOCOL_SERVICE_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_ONKO_CONSILIUM_PROTOCOL_SERVICE_LINK)GetInstance(_Entity, primaryKey);
			else
				return (CDA_ONKO_CONSILIUM_PROTOCOL_SERVICE_LINK)apartment.GetInstance(_Entity, primaryKey);
		}
	}
}
