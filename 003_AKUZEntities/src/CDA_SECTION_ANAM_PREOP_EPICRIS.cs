using System;
using PriteTra.Common;
using PriteTra;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	#region CDA_SECTION_ANAM_PREOP_EPICRIS

	/// <summary>
	/// Анамнез заболевания
	/// </summary>
	[Serializable]
	public class CDA_SECTION_ANAM_PREOP_EPICRIS : AKUZDataObject
	{
	
		#region Constants

		/// <summary>
		/// 'MedicalHistory'
		/// </summary>
		public new const string aMedicalHistory = "MedicalHistory";
		/// <summary>
		/// 'CdaSectionAnamPreopEpicrisID'
		/// </summary>
		public new const string aCdaSectionAnamPreopEpicrisID = "CdaSectionAnamPreopEpicrisID";
		/// <summary>
		/// 'CdaDocPreopEpicris'
		/// </summary>
		public new const string pCdaDocPreopEpicris = "CdaDocPreopEpicris";
		/// <summary>
		/// 'Анамнез заболевания'
		/// </summary>
		public new const string ObjectDescription = "Анамнез заболевания";
		/// <summary>
		/// 'AKUZ.CDA_SECTION_ANAM_PREOP_EPICRIS'
		/// </summary>
		public new const string _Entity = "AKUZ.CDA_SECTION_ANAM_PREOP_EPICRIS";

		#endregion

		#region Constructors

		/// <summary>
		/// Default constructor
		/// </summary>
		public CDA_SECTION_ANAM_PREOP_EPICRIS() : base("AKUZ.CDA_SECTION_ANAM_PREOP_EPICRIS")
		{
		}

		/// <summary>
		/// Special constructor
		/// </summary>
		/// <param name="DataName"></param>
		protected CDA_SECTION_ANAM_PREOP_EPICRIS(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Deserialized constructor
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected CDA_SECTION_ANAM_PREOP_EPICRIS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Constructor for getting object from persistence provider
		/// </summary>
		/// <param name="od"></param>
		/// <param name="apartment"></param>
		/// <param name="pkValue"></param>
		protected CDA_SECTION_ANAM_PREOP_EPICRIS(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}
	
		/// <summary>
		/// Object creator
		/// </summary>
		/// <param name="od"></param>
		/// <param name="apartment"></param>
		/// <param name="pkValue"></param>
		/// <returns></returns>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			// Creates this concrete type from the description, apartment and key. A derived class
			// that does not override this again inherits it and gets this type, not its own.
			return new CDA_SECTION_ANAM_PREOP_EPICRIS(od, apartment, pkValue);
		}

		/// <summary>
		/// Object creator
		/// </summary>
		/// <returns></returns>
		protected override BaseObject KernelGetObject()
		{
			// Passes on the current DataName rather than the fixed entity name, so a derived data
			// name carries over to the new object.
			return new CDA_SECTION_ANAM_PREOP_EPICRIS(base.DataName);
		}

		#endregion
	
		#region Static members

		/// <summary>
		/// Expression 'MedicalHistory': 'MedicalHistory'
		/// </summary>
		public readonly static StepString siaMedicalHistory = new StepString("MedicalHistory");
		/// <summary>
		/// Expression 'CdaSectionAnamPreopEpicrisID': 'CdaSectionAnamPreopEpicrisID'
		/// </summary>
		public readonly static StepString siaCdaSectionAnamPreopEpicrisID = new StepString("CdaSectionAnamPreopEpicrisID");
		/// <summary>
		/// Expression 'CdaDocPreopEpicris': 'CdaDocPreopEpicris'
		/// </summary>
		public readonly static StepString sipCdaDocPreopEpicris = new StepString("CdaDocPreopEpicris");

		#endregion
	
		#region Fields

		#region MedicalHistory

		/// <summary>
		/// Поле: <b>string</b> MedicalHistory
		/// </summary>
		public StringField MedicalHistory
		{
			// The cast throws InvalidCastException if the field under this name is not a
			// StringField.
			get { return (StringField)Fields[aMedicalHistory]; }
		}

		#endregion

		#region CdaSectionAnamPreopEpicrisID

		/// <summary>
		/// Поле Первичный ключ: <b>Guid</b> CdaSectionAnamPreopEpicrisID
		/// </summary>
		public GuidField CdaSectionAnamPreopEpicrisID
		{
			// Primary key field. The same cast rule applies, here to GuidField.
			get { return (GuidField)Fields[aCdaSectionAnamPreopEpicrisID]; }
		}

		#endregion

		#region CdaDocPreopEpicris

		/// <summary>
		/// Model parent 'CDA_DOC_PREOP_EPICRIS' with joining columns: 
		/// </summary>
		public AKUZ.Entities.CDA_DOC_PREOP_EPICRIS CdaDocPreopEpicris
		{
			// Null when no parent document is linked. A stored value of another type makes the
			// cast throw.
			get { return (AKUZ.Entities.CDA_DOC_PREOP_EPICRIS)Fields[pCdaDocPreopEpicris].Value; }
			// Assigning null clears the link to the parent document.
			set { Fields[pCdaDocPreopEpicris].Value = value; }
		}

		#endregion

		#endregion

		#region Object factory

		/// <summary>
		/// Объект фабрика для класса CDA_SECTION_ANAM_PREOP_EPICRIS
		/// </summary>
		public static CDA_SECTION_ANAM_PREOP_EPICRIS GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// With no apartment, the inherited static lookup is used; otherwise the given
			// apartment creates the object. Either result is cast to this class, which throws if
			// the entity name yields another type.
			if (apartment == null) 
				return (CDA_SECTION_ANAM_PREOP_EPICRIS)GetInstance(_Entity, isNew);
			return (CDA_SECTION_ANAM_PREOP_EPICRIS)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Объект фабрика для класса CDA_SECTION_ANAM_PREOP_EPICRIS
		/// </summary>
		public static CDA_SECTION_ANAM_PREOP_EPICRIS GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// This is the same split for loading by primary key. The key is passed through
			// unchanged.
			if (apartment == null) 
				return (CDA_SECTION_ANAM_PREOP_EPICRIS)GetInstance(_Entity, primaryKey);
			return (CDA_SECTION_ANAM_PREOP_EPICRIS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
	}

	#endregion
}
