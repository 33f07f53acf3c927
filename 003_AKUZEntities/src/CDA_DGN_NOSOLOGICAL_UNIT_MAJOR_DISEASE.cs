/*
 * Typed entity wrapper for the record named AKUZ.CDA_DGN_NOSOLOGICAL_UNIT_MAJOR_DISEASE, holding a
 * GUID ID, MKBCode and MKBDesc, plus two references. Every property reads the inherited Fields
 * collection by a name constant. It casts the result to the field type, or for references reads
 * and writes the field's Value. The constructors only pass their arguments to the base class, and
 * the two KernelGetObject overrides return new instances of this class. The static GetInstance
 * overloads create or fetch an instance by entity name, either through BaseObject or through a
 * given Apartment, and cast the result to this type.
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
	public class CDA_DGN_NOSOLOGICAL_UNIT_MAJOR_DISEASE : AKUZ.Entities.AKUZDataObject
	{
		#region Имена атрибутов
		/// <summary>
		/// These are the keys into Fields used by the getters below. The sia steps at the end
		/// repeat the same text as separate literals, so renaming an attribute means changing both
		/// places.
		/// </summary>
		public const string aCdaDgnNosologicalUnitMajorDiseaseID = "CdaDgnNosologicalUnitMajorDiseaseID";
		public const string aMKBCode = "MKBCode";
		public const string aMKBDesc = "MKBDesc";
		#endregion
		#region Имена ссылок
		/// <summary>
		/// Reference names are also Fields keys, and the sip steps are built directly from these
		/// constants.
		/// </summary>
		public const string pCdaCodingDocumentMedicalHelp = "CdaCodingDocumentMedicalHelp";
		public const string pEhrRusMk291qg5ln = "EhrRusMk291qg5ln";
		#endregion
		
		public const string ObjectDescription = "Диагноз с указанием нозологической единицы [Основное заболевание]";
		/// <summary>
		/// This entity name is what the public constructor passes to the base and what every
		/// GetInstance call looks up.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_DGN_NOSOLOGICAL_UNIT_MAJOR_DISEASE";
		
		public CDA_DGN_NOSOLOGICAL_UNIT_MAJOR_DISEASE() : 
				base(_Entity)
		{
		}
		
		/// <summary>
		/// Lets KernelGetObject, or a subclass, build the object under a data name other than
		/// _Entity.
		/// </summary>
		protected CDA_DGN_NOSOLOGICAL_UNIT_MAJOR_DISEASE(string DataName) : 
				base(DataName)
		{
		}
		
		protected CDA_DGN_NOSOLOGICAL_UNIT_MAJOR_DISEASE(IObjectDescription od, Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue)
		{
		}
		
		/// <summary>
		/// Deserialization constructor used with [Serializable] under the standard ISerializable
		/// pattern. It hands all state to the base class.
		/// </summary>
		protected CDA_DGN_NOSOLOGICAL_UNIT_MAJOR_DISEASE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) :
				base(info, context)
		{
		}


		/// <summary>
		/// Returns a fresh instance of this concrete class from the same description, apartment and
		/// key, so a caller of the override receives this type and not the base type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_DGN_NOSOLOGICAL_UNIT_MAJOR_DISEASE(od, apartment, pkValue);
		}
		
		/// <summary>
		/// The new object gets only this object's DataName from this method. No field values are
		/// copied here.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_DGN_NOSOLOGICAL_UNIT_MAJOR_DISEASE(this.DataName);
		}

		#region Поля
		public GuidField CdaDgnNosologicalUnitMajorDiseaseID
		{
			// The cast is explicit: if the field stored under this name is not a GuidField, it
			// throws InvalidCastException.
			get { return (GuidField)Fields[aCdaDgnNosologicalUnitMajorDiseaseID]; }
		}
		
		public StringField MKBCode
		{
			get { return (StringField)Fields[aMKBCode]; }
		}
		
		public StringField MKBDesc
		{
			get { return (StringField)Fields[aMKBDesc]; }
		}
		#endregion
		
		#region Ссылки
		public static readonly StepString sipCdaCodingDocumentMedicalHelp = new StepString(pCdaCodingDocumentMedicalHelp);
		/// <summary>
		/// <para>Диагноз с указанием нозологической единицы [Основное заболевание]->CDA_CODING_DOCUMENT_MEDICAL_HELP</para>
		/// <para>Медицинская справочная документация</para>
		/// <para>CDA_CODING_DOCUMENT_MEDICAL_HELP<-AKUZ.CDA_DGN_NOSOLOGICAL_UNIT_MAJOR_DISEASE.CDA_CODING_DOCUMENT_MEDICAL_HELP</para>
		/// </summary>
		public CDA_CODING_DOCUMENT_MEDICAL_HELP CdaCodingDocumentMedicalHelp
		{
			// Casts the stored Value. A null Value gives null, and a value of any other type
			// throws InvalidCastException.
			get { return (CDA_CODING_DOCUMENT_MEDICAL_HELP)Fields[pCdaCodingDocumentMedicalHelp].Value; }
			set { Fields[pCdaCodingDocumentMedicalHelp].Value = value; }
		}
		public static readonly StepString sipEhrRusMk291qg5ln = new StepString(pEhrRusMk291qg5ln);
		/// <summary>
		/// <para>Диагноз с указанием нозологической единицы [Основное заболевание]->EHR_RUS_MK291QG5LN</para>
		/// <para>EhrRusMk291qg5ln</para>
		/// <para>EHR_RUS_MK291QG5LN<-AKUZ.CDA_DGN_NOSOLOGICAL_UNIT_MAJOR_DISEASE.EHR_RUS_MK291QG5LN</para>
		/// </summary>
		public EHR_RUS_MK291QG5LN EhrRusMk291qg5ln
		{
			get { return (EHR_RUS_MK291QG5LN)Fields[pEhrRusMk291qg5ln].Value; }
			set { Fields[pEhrRusMk291qg5ln].Value = value; }
		}
		#endregion
		
		#region static Methods
        /// <summary>
        /// isNew is forwarded unchanged. With a null apartment the static BaseObject.GetInstance is
        /// used; otherwise the apartment's own GetInstance is used. GetInstance() and
        /// GetInstance(true) both bind to this overload.
        /// </summary>
        static public CDA_DGN_NOSOLOGICAL_UNIT_MAJOR_DISEASE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (CDA_DGN_NOSOLOGICAL_UNIT_MAJOR_DISEASE)(BaseObject.GetInstance(_Entity, isNew));
            }
            else
            {
                return (CDA_DGN_NOSOLOGICAL_UNIT_MAJOR_DISEASE)(apartment.GetInstance(_Entity, isNew));
            }
        }
		
        /// <summary>
        /// Loads by primary key. Any non-bool argument, such as a Guid, binds here. A key that is a
        /// bool must be passed typed as object, or it binds to the isNew overload instead.
        /// </summary>
        static public CDA_DGN_NOSOLOGICAL_UNIT_MAJOR_DISEASE GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (CDA_DGN_NOSOLOGICAL_UNIT_MAJOR_DISEASE)(BaseObject.GetInstance(_Entity, primaryKey));
            }
            else
            {
                return (CDA_DGN_NOSOLOGICAL_UNIT_MAJOR_DISEASE)(apartment.GetInstance(_Entity, primaryKey));
            }
        }

		#endregion
		
		#region Аттрибуты
		/// <summary>
		/// Static step objects of the kind used in query criteria and as path keys, as
		/// CDA_DGN_ONKO_PROC does with its own steps.
		/// </summary>
		public static readonly StepString siaCdaDgnNosologicalUnitMajorDiseaseID = 
				new StepString("CdaDgnNosologicalUnitMajorDiseaseID");

		public static readonly StepString siaMKBCode = 
				new StepString("MKBCode");

		public static readonly StepString siaMKBDesc = 
				new StepString("MKBDesc");

		#endregion
		
		#region Коллекции
		#endregion
	} /// <summary>
		/// <para>AKUZ.CDA_DGN_NOSOLOGICAL_UNIT_MAJOR_DISEASE</para>
		/// <para>Диагноз с указанием нозологической единицы [Основное заболевание]</para>
		/// </summary>
}
