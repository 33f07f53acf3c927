/*
 * Defines AKUZ.CDA_LABOROTORY_PROTOCOL_RENMEZO, a CDA_DOCUMENT subtype whose fields are looked up
 * by name constants in the inherited field collection. Four l-prefixed attributes link the
 * document to CdaSectionAnalysersRenmezo, CdaSectionReslabRenmezo, CdaSectionServices and
 * CdaSectionSpecimensRenmezo, and a p-prefixed one links it to a
 * CN_CDA_LABOROTORY_PROTOCOL_RENMEZO. Each of these is read and written through the field's Value.
 * The CdaSectionsPaths override gathers the four section links into one PathsList built from the
 * static StepStrings, and the static GetInstance overloads create or load instances.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_LABOROTORY_PROTOCOL_RENMEZO : CDA_DOCUMENT
	{
		#region Attributes names
		public const string aCdaLaborotoryProtocolRenmezoID = "CdaLaborotoryProtocolRenmezoID";
		public const string lCdaSectionAnalysersRenmezo = "CdaSectionAnalysersRenmezo";
		public const string lCdaSectionReslabRenmezo = "CdaSectionReslabRenmezo";
		public const string lCdaSectionServices = "CdaSectionServices";
		public const string lCdaSectionSpecimensRenmezo = "CdaSectionSpecimensRenmezo";
		public const string pCnCdaLaborotoryProtocolRenmezo = "CnCdaLaborotoryProtocolRenmezo";
		#endregion

		#region Object description
		public const string ObjectDescription = "Ссылка на документ типа CDA_LABOROTORY_PROTOCOL_RENMEZO[ CN_CDA_LABOROTORY_PROTOCOL_RENMEZO. CdaLaborotoryProtocolRenmezo ]";
		public const string _Entity = "AKUZ.CDA_LABOROTORY_PROTOCOL_RENMEZO";
		#endregion

		#region Constructors
		public CDA_LABOROTORY_PROTOCOL_RENMEZO() : base(_Entity)
		{
		}

		protected CDA_LABOROTORY_PROTOCOL_RENMEZO(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Used by KernelGetObject to build an object for a given description, apartment and
		/// primary key.
		/// </summary>
		protected CDA_LABOROTORY_PROTOCOL_RENMEZO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_LABOROTORY_PROTOCOL_RENMEZO(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_LABOROTORY_PROTOCOL_RENMEZO(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_LABOROTORY_PROTOCOL_RENMEZO(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaLaborotoryProtocolRenmezoID
		{
			get { return (GuidField)Fields[aCdaLaborotoryProtocolRenmezoID]; }
		}

		/// <summary>
		/// The section properties all cast Value directly. An unset link reads as null, and an
		/// object of another type throws InvalidCastException.
		/// </summary>
		public CDA_SECTION_ANALYSERS_RENMEZO CdaSectionAnalysersRenmezo
		{
			get { return (CDA_SECTION_ANALYSERS_RENMEZO)Fields[lCdaSectionAnalysersRenmezo].Value; }
			set { Fields[lCdaSectionAnalysersRenmezo].Value = value; }
		}

		public CDA_SECTION_RESLAB_RENMEZO CdaSectionReslabRenmezo
		{
			get { return (CDA_SECTION_RESLAB_RENMEZO)Fields[lCdaSectionReslabRenmezo].Value; }
			set { Fields[lCdaSectionReslabRenmezo].Value = value; }
		}

		public CDA_SECTION_SERVICES CdaSectionServices
		{
			get { return (CDA_SECTION_SERVICES)Fields[lCdaSectionServices].Value; }
			set { Fields[lCdaSectionServices].Value = value; }
		}

		public CDA_SECTION_SPECIMENS_RENMEZO CdaSectionSpecimensRenmezo
		{
			get { return (CDA_SECTION_SPECIMENS_RENMEZO)Fields[lCdaSectionSpecimensRenmezo].Value; }
			set { Fields[lCdaSectionSpecimensRenmezo].Value = value; }
		}

		public CN_CDA_LABOROTORY_PROTOCOL_RENMEZO CnCdaLaborotoryProtocolRenmezo
		{
			get { return (CN_CDA_LABOROTORY_PROTOCOL_RENMEZO)Fields[pCnCdaLaborotoryProtocolRenmezo].Value; }
			set { Fields[pCnCdaLaborotoryProtocolRenmezo].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// With no apartment the request goes to BaseObject.GetInstance, otherwise to that
		/// apartment. A returned object of another type makes the cast throw.
		/// </summary>
		public static CDA_LABOROTORY_PROTOCOL_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_LABOROTORY_PROTOCOL_RENMEZO)BaseObject.GetInstance(_Entity, isNew) : (CDA_LABOROTORY_PROTOCOL_RENMEZO)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_LABOROTORY_PROTOCOL_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_LABOROTORY_PROTOCOL_RENMEZO)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_LABOROTORY_PROTOCOL_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region CDA sections
		/// <summary>The CDA sections of the document: its section links.</summary>
		public override PathsList CdaSectionsPaths
		{
			// Builds the list on the first read and caches it in cdaSectionsPaths, so later reads
			// return the same list object. A new section link appears here only if its StepString
			// is added to the initializer.
			get
			{
				// The sil statics are initialized with the type, before any instance exists, so
				// they are already set when this getter first runs even though they are declared
				// further down.
				if (cdaSectionsPaths == null)
					cdaSectionsPaths = new PathsList
					{
						silCdaSectionAnalysersRenmezo,
						silCdaSectionReslabRenmezo,
						silCdaSectionServices,
						silCdaSectionSpecimensRenmezo,
					};
				return cdaSectionsPaths;
			}
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Only the four sil section steps feed CdaSectionsPaths. The ID step and the
		/// CnCdaLaborotoryProtocolRenmezo step are not part of it.
		/// </summary>
		public static readonly StepString siaCdaLaborotoryProtocolRenmezoID = new StepString(aCdaLaborotoryProtocolRenmezoID);
		public static readonly StepString silCdaSectionAnalysersRenmezo = new StepString(lCdaSectionAnalysersRenmezo);
		public static readonly StepString silCdaSectionReslabRenmezo = new StepString(lCdaSectionReslabRenmezo);
		public static readonly StepString silCdaSectionServices = new StepString(lCdaSectionServices);
		public static readonly StepString silCdaSectionSpecimensRenmezo = new StepString(lCdaSectionSpecimensRenmezo);
		public static readonly StepString sipCnCdaLaborotoryProtocolRenmezo = new StepString(pCnCdaLaborotoryProtocolRenmezo);
		#endregion
	}
}
