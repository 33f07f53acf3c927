/*
 * Typed entity wrapper for AKUZ.CDA_DGN_PATIENT_RISK_GROUP_ONKO, carrying a GUID ID and three
 * references: CdaDgnNosologicalOnko, EhrRusEhndeh99si and EhrRusBl1q5ar6fu. It overrides neither
 * Initialize nor validation. Each reference property reads and writes the Value of the field
 * stored under its name constant. GetInstance creates or loads an instance through BaseObject or a
 * supplied Apartment and casts the result to this type.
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
	public class CDA_DGN_PATIENT_RISK_GROUP_ONKO : AKUZ.Entities.AKUZDataObject
	{
		#region Имена атрибутов
		public const string aCdaDgnPatientRiskGroupOnkoID = "CdaDgnPatientRiskGroupOnkoID";
		#endregion
		#region Имена ссылок
		/// <summary>
		/// Each of these three names is both the Fields key for its property and the text of the
		/// matching sip step.
		/// </summary>
		public const string pCdaDgnNosologicalOnko = "CdaDgnNosologicalOnko";
		public const string pEhrRusEhndeh99si = "EhrRusEhndeh99si";
		public const string pEhrRusBl1q5ar6fu = "EhrRusBl1q5ar6fu";
		#endregion
		
		public const string ObjectDescription = "Группа риска пациента";
		/// <summary>
		/// Entity name used by the public constructor and by both GetInstance overloads.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_DGN_PATIENT_RISK_GROUP_ONKO";
		
		/// <summary>
		/// The public constructor binds the object to _Entity. The protected ones let
		/// KernelGetObject and deserialization supply a data name, a description or serialized
		/// state instead.
		/// </summary>
		public CDA_DGN_PATIENT_RISK_GROUP_ONKO() : 
				base(_Entity)
		{
		}
		
		protected CDA_DGN_PATIENT_RISK_GROUP_ONKO(string DataName) : 
				base(DataName)
		{
		}
		
		protected CDA_DGN_PATIENT_RISK_GROUP_ONKO(IObjectDescription od, Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue)
		{
		}
		
		protected CDA_DGN_PATIENT_RISK_GROUP_ONKO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) :
				base(info, context)
		{
		}


		/// <summary>
		/// Returns a new instance of this class for the same description, apartment and key, so
		/// callers of the override get this concrete type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_DGN_PATIENT_RISK_GROUP_ONKO(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new CDA_DGN_PATIENT_RISK_GROUP_ONKO(this.DataName);
		}

		#region Поля
		public GuidField CdaDgnPatientRiskGroupOnkoID
		{
			// Returns the field object itself and has no setter, so the ID is read or changed
			// through the GuidField.
			get { return (GuidField)Fields[aCdaDgnPatientRiskGroupOnkoID]; }
		}
		#endregion
		
		#region Ссылки
		public static readonly StepString sipCdaDgnNosologicalOnko = new StepString(pCdaDgnNosologicalOnko);
		/// <summary>
		/// <para>Группа риска пациента->CDA_DGN_NOSOLOGICAL_ONKO</para>
		/// <para>CdaDgnNosologicalOnko</para>
		/// <para>AKUZ.CDA_DGN_PATIENT_RISK_GROUP_ONKO.CDA_DGN_PATIENT_RISK_GROUP_ONKO(CdaDgnNosologicalOnko)->empty</para>
		/// </summary>
		public CDA_DGN_NOSOLOGICAL_ONKO CdaDgnNosologicalOnko
		{
			// The getter casts the Value, so null passes through and any other type throws. The
			// setter writes Value directly, and this class adds no check on what is assigned.
			get { return (CDA_DGN_NOSOLOGICAL_ONKO)Fields[pCdaDgnNosologicalOnko].Value; }
			set { Fields[pCdaDgnNosologicalOnko].Value = value; }
		}
		public static readonly StepString sipEhrRusEhndeh99si = new StepString(pEhrRusEhndeh99si);
		/// <summary>
		/// <para>Группа риска пациента->EHR_RUS_EHNDEH99SI</para>
		/// <para>ehrRusEhndeh99si</para>
		/// <para>EHR_RUS_EHNDEH99SI<-AKUZ.CDA_DGN_PATIENT_RISK_GROUP_ONKO.CDA_DGN_PATIENT_RISK_GROUP_ONKO</para>
		/// </summary>
		public EHR_RUS_EHNDEH99SI EhrRusEhndeh99si
		{
			// Same getter and setter pattern as above, keyed by pEhrRusEhndeh99si.
			get { return (EHR_RUS_EHNDEH99SI)Fields[pEhrRusEhndeh99si].Value; }
			set { Fields[pEhrRusEhndeh99si].Value = value; }
		}
		public static readonly StepString sipEhrRusBl1q5ar6fu = new StepString(pEhrRusBl1q5ar6fu);
		/// <summary>
		/// <para>Группа риска пациента->EHR_RUS_BL1Q5AR6FU</para>
		/// <para>ehrRusBl1q5ar6fu</para>
		/// <para>EHR_RUS_BL1Q5AR6FU<-AKUZ.CDA_DGN_PATIENT_RISK_GROUP_ONKO.CDA_DGN_PATIENT_RISK_GROUP_ONKO(ehrRusBl1q5ar6fu)->empty</para>
		/// </summary>
		public EHR_RUS_BL1Q5AR6FU EhrRusBl1q5ar6fu
		{
			get { return (EHR_RUS_BL1Q5AR6FU)Fields[pEhrRusBl1q5ar6fu].Value; }
			set { Fields[pEhrRusBl1q5ar6fu].Value = value; }
		}
		#endregion
		
		#region static Methods
        /// <summary>
        /// A null apartment routes to BaseObject.GetInstance; otherwise the apartment's GetInstance
        /// is used. isNew defaults to true.
        /// </summary>
        static public CDA_DGN_PATIENT_RISK_GROUP_ONKO GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (CDA_DGN_PATIENT_RISK_GROUP_ONKO)(BaseObject.GetInstance(_Entity, isNew));
            }
            else
            {
                return (CDA_DGN_PATIENT_RISK_GROUP_ONKO)(apartment.GetInstance(_Entity, isNew));
            }
        }
		
        /// <summary>
        /// Loads by key through the same two routes. A bool key must be passed typed as object to
        /// reach this overload.
        /// </summary>
        static public CDA_DGN_PATIENT_RISK_GROUP_ONKO GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (CDA_DGN_PATIENT_RISK_GROUP_ONKO)(BaseObject.GetInstance(_Entity, primaryKey));
            }
            else
            {
                return (CDA_DGN_PATIENT_RISK_GROUP_ONKO)(apartment.GetInstance(_Entity, primaryKey));
            }
        }

		#endregion
		
		#region Аттрибуты
		/// <summary>
		/// Step built from a literal equal to aCdaDgnPatientRiskGroupOnkoID, so the two must be
		/// kept in step.
		/// </summary>
		public static readonly StepString siaCdaDgnPatientRiskGroupOnkoID = 
				new StepString("CdaDgnPatientRiskGroupOnkoID");

		#endregion
		
		#region Коллекции
		#endregion
	} /// <summary>
		/// <para>AKUZ.CDA_DGN_PATIENT_RISK_GROUP_ONKO</para>
		/// <para>Группа риска пациента</para>
		/// </summary>
}
