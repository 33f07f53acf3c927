/*
 * Typed entity wrapper for AKUZ.CDA_DGN_PROTOCOLEXTRACT, carrying a GUID ID, MkbCode and MkbDesc,
 * plus three references: CdaSectionDgnProtocolextract, EhrRusMk291qg5ln and CdaDgnTicket. Field
 * properties return the typed field object from Fields by name constant, and reference properties
 * read and write that field's Value. Nothing is initialized or validated here. GetInstance creates
 * or loads an instance by _Entity, either through BaseObject or through a supplied Apartment.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using VCLib.Expressions;
using VCLib.Entities;
using PriteTra;
using STOR.Entities;
using EHR.Entities;
using SELSARIA.Entities;
using OBSC.Entities;
using VMP.Entities;
using FIAS.Entities;
using PHARM.Entities;

namespace AKUZ.Entities
{ 
	[Serializable]
	public class CDA_DGN_PROTOCOLEXTRACT : AKUZ.Entities.AKUZDataObject
	{
		#region Имена атрибутов
		public const string aCdaDgnProtocolextractID = "CdaDgnProtocolextractID";
		public const string aMkbCode = "MkbCode";
		public const string aMkbDesc = "MkbDesc";
		#endregion
		#region Имена ссылок
		public const string pCdaSectionDgnProtocolextract = "CdaSectionDgnProtocolextract";
		/// <summary>
		/// Same reference name and type as in CDA_DGN_NOSOLOGICAL_UNIT_MAJOR_DISEASE. Each object
		/// reads its own Fields collection, so sharing the text does not link the two classes.
		/// </summary>
		public const string pEhrRusMk291qg5ln = "EhrRusMk291qg5ln";
		public const string pCdaDgnTicket = "CdaDgnTicket";
		#endregion
		
		/// <summary>
		/// The description text matches CDA_DGN_POISONING, but _Entity differs, and _Entity is what
		/// GetInstance looks up.
		/// </summary>
		public const string ObjectDescription = "Диагноз";
		public const string _Entity = "AKUZ.CDA_DGN_PROTOCOLEXTRACT";
		
		/// <summary>
		/// Binds the new object to _Entity. The protected constructors below take a data name, a
		/// description or serialized state instead.
		/// </summary>
		public CDA_DGN_PROTOCOLEXTRACT() : 
				base(_Entity)
		{
		}
		
		protected CDA_DGN_PROTOCOLEXTRACT(string DataName) : 
				base(DataName)
		{
		}
		
		protected CDA_DGN_PROTOCOLEXTRACT(IObjectDescription od, Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue)
		{
		}
		
		protected CDA_DGN_PROTOCOLEXTRACT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) :
				base(info, context)
		{
		}


		/// <summary>
		/// Returns a new CDA_DGN_PROTOCOLEXTRACT from the same arguments, so callers of the
		/// override receive this concrete type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_DGN_PROTOCOLEXTRACT(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new CDA_DGN_PROTOCOLEXTRACT(this.DataName);
		}

		#region Поля
		public GuidField CdaDgnProtocolextractID
		{
			get { return (GuidField)Fields[aCdaDgnProtocolextractID]; }
		}
		
		public StringField MkbCode
		{
			// The explicit cast throws InvalidCastException if the field under MkbCode is not a
			// StringField.
			get { return (StringField)Fields[aMkbCode]; }
		}
		
		public StringField MkbDesc
		{
			get { return (StringField)Fields[aMkbDesc]; }
		}
		#endregion
		
		#region Ссылки
		public static readonly StepString sipCdaSectionDgnProtocolextract = new StepString(pCdaSectionDgnProtocolextract);
		/// <summary>
		/// <para>Диагноз->CDA_SECTION_DGN_PROTOCOLEXTRACT</para>
		/// <para>Выписка из протокола - диагноз</para>
		/// <para>CDA_SECTION_DGN_PROTOCOLEXTRACT<-AKUZ.CDA_DGN_PROTOCOLEXTRACT.CDA_DGN_PROTOCOLEXTRACT</para>
		/// </summary>
		public CDA_SECTION_DGN_PROTOCOLEXTRACT CdaSectionDgnProtocolextract
		{
			// The getter casts the Value, with null passing through and other types throwing. The
			// setter writes Value directly.
			get { return (CDA_SECTION_DGN_PROTOCOLEXTRACT)Fields[pCdaSectionDgnProtocolextract].Value; }
			set { Fields[pCdaSectionDgnProtocolextract].Value = value; }
		}
		public static readonly StepString sipEhrRusMk291qg5ln = new StepString(pEhrRusMk291qg5ln);
		/// <summary>
		/// <para>Диагноз->EHR_RUS_MK291QG5LN</para>
		/// <para>EhrRusMk291qg5ln</para>
		/// <para>EHR_RUS_MK291QG5LN<-AKUZ.CDA_DGN_PROTOCOLEXTRACT.CDA_DGN_PROTOCOLEXTRACT(EhrRusMk291qg5ln)->empty</para>
		/// </summary>
		public EHR_RUS_MK291QG5LN EhrRusMk291qg5ln
		{
			get { return (EHR_RUS_MK291QG5LN)Fields[pEhrRusMk291qg5ln].Value; }
			set { Fields[pEhrRusMk291qg5ln].Value = value; }
		}
		public static readonly StepString sipCdaDgnTicket = new StepString(pCdaDgnTicket);
		/// <summary>
		/// <para>Диагноз->CDA_DGN_TICKET</para>
		/// <para>Талон на пациента</para>
		/// <para>CDA_DGN_TICKET<-AKUZ.CDA_DGN_PROTOCOLEXTRACT.CDA_DGN_PROTOCOLEXTRACT</para>
		/// </summary>
		public CDA_DGN_TICKET CdaDgnTicket
		{
			// Same pattern, keyed by pCdaDgnTicket.
			get { return (CDA_DGN_TICKET)Fields[pCdaDgnTicket].Value; }
			set { Fields[pCdaDgnTicket].Value = value; }
		}
		#endregion
		
		#region static Methods
        /// <summary>
        /// isNew defaults to true. A null apartment uses BaseObject.GetInstance; otherwise the
        /// apartment's GetInstance is used.
        /// </summary>
        static public CDA_DGN_PROTOCOLEXTRACT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (CDA_DGN_PROTOCOLEXTRACT)(BaseObject.GetInstance(_Entity, isNew));
            }
            else
            {
                return (CDA_DGN_PROTOCOLEXTRACT)(apartment.GetInstance(_Entity, isNew));
            }
        }
		
        /// <summary>
        /// Load by key. A bool key must be passed typed as object to reach this overload.
        /// </summary>
        static public CDA_DGN_PROTOCOLEXTRACT GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (CDA_DGN_PROTOCOLEXTRACT)(BaseObject.GetInstance(_Entity, primaryKey));
            }
            else
            {
                return (CDA_DGN_PROTOCOLEXTRACT)(apartment.GetInstance(_Entity, primaryKey));
            }
        }

		#endregion
		
		#region Аттрибуты
		/// <summary>
		/// Static steps whose literals must stay equal to the attribute constants above.
		/// </summary>
		public static readonly StepString siaCdaDgnProtocolextractID = 
				new StepString("CdaDgnProtocolextractID");

		public static readonly StepString siaMkbCode = 
				new StepString("MkbCode");

		public static readonly StepString siaMkbDesc = 
				new StepString("MkbDesc");

		#endregion
		
		#region Коллекции
		#endregion
	} /// <summary>
		/// <para>AKUZ.CDA_DGN_PROTOCOLEXTRACT</para>
		/// <para>Диагноз</para>
		/// </summary>
}
