using System;
using PriteTra.Common;
using PriteTra;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	#region CDA_SECTION_AUTOPSY_AUTOPSY

	/// <summary>
	/// Патолого-анатомическое вскрытие
	/// </summary>
	[Serializable]
	public class CDA_SECTION_AUTOPSY_AUTOPSY : AKUZDataObject
	{
	
		#region Constants

		/// <summary>
		/// 'CdaSectionAutopsyAutopsyID'
		/// </summary>
		public new const string aCdaSectionAutopsyAutopsyID = "CdaSectionAutopsyAutopsyID";
		/// <summary>
		/// 'RezuljtGistolIsRezuljtat'
		/// </summary>
		public new const string aRezuljtGistolIsRezuljtat = "RezuljtGistolIsRezuljtat";
		/// <summary>
		/// 'RezuljtVipolnDoRezuljtat'
		/// </summary>
		public new const string aRezuljtVipolnDoRezuljtat = "RezuljtVipolnDoRezuljtat";
		/// <summary>
		/// 'CdaAutopsy'
		/// </summary>
		public new const string pCdaAutopsy = "CdaAutopsy";
		/// <summary>
		/// 'CdaVzyatiMatAutopsy'
		/// </summary>
		public new const string cCdaVzyatiMatAutopsy = "CdaVzyatiMatAutopsy";
		/// <summary>
		/// 'CdaDopolnIssAutopsy'
		/// </summary>
		public new const string cCdaDopolnIssAutopsy = "CdaDopolnIssAutopsy";
		/// <summary>
		/// 'Патолого-анатомическое вскрытие'
		/// </summary>
		public new const string ObjectDescription = "Патолого-анатомическое вскрытие";
		/// <summary>
		/// 'AKUZ.CDA_SECTION_AUTOPSY_AUTOPSY'
		/// </summary>
		public new const string _Entity = "AKUZ.CDA_SECTION_AUTOPSY_AUTOPSY";

		#endregion

		#region Constructors

		/// <summary>
		/// Default constructor
		/// </summary>
		public CDA_SECTION_AUTOPSY_AUTOPSY() : base("AKUZ.CDA_SECTION_AUTOPSY_AUTOPSY")
		{
		}

		/// <summary>
		/// Special constructor
		/// </summary>
		/// <param name="DataName"></param>
		protected CDA_SECTION_AUTOPSY_AUTOPSY(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Deserialized constructor
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected CDA_SECTION_AUTOPSY_AUTOPSY(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Constructor for getting object from persistence provider
		/// </summary>
		/// <param name="od"></param>
		/// <param name="apartment"></param>
		/// <param name="pkValue"></param>
		protected CDA_SECTION_AUTOPSY_AUTOPSY(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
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
			// Creates this concrete type. A derived class without its own override would get this
			// type back.
			return new CDA_SECTION_AUTOPSY_AUTOPSY(od, apartment, pkValue);
		}

		/// <summary>
		/// Object creator
		/// </summary>
		/// <returns></returns>
		protected override BaseObject KernelGetObject()
		{
			// Keeps the current DataName rather than the fixed entity name.
			return new CDA_SECTION_AUTOPSY_AUTOPSY(base.DataName);
		}

		#endregion
	
		#region Static members

		/// <summary>
		/// Expression 'CdaSectionAutopsyAutopsyID': 'CdaSectionAutopsyAutopsyID'
		/// </summary>
		public readonly static StepString siaCdaSectionAutopsyAutopsyID = new StepString("CdaSectionAutopsyAutopsyID");
		/// <summary>
		/// Expression 'RezuljtGistolIsRezuljtat': 'RezuljtGistolIsRezuljtat'
		/// </summary>
		public readonly static StepString siaRezuljtGistolIsRezuljtat = new StepString("RezuljtGistolIsRezuljtat");
		/// <summary>
		/// Expression 'RezuljtVipolnDoRezuljtat': 'RezuljtVipolnDoRezuljtat'
		/// </summary>
		public readonly static StepString siaRezuljtVipolnDoRezuljtat = new StepString("RezuljtVipolnDoRezuljtat");
		/// <summary>
		/// Expression 'CdaAutopsy': 'CdaAutopsy'
		/// </summary>
		public readonly static StepString sipCdaAutopsy = new StepString("CdaAutopsy");
		/// <summary>
		/// Expression 'CdaVzyatiMatAutopsy': 'CdaVzyatiMatAutopsy'
		/// </summary>
		public readonly static StepString sicCdaVzyatiMatAutopsy = new StepString("CdaVzyatiMatAutopsy");
		/// <summary>
		/// Expression 'CdaDopolnIssAutopsy': 'CdaDopolnIssAutopsy'
		/// </summary>
		public readonly static StepString sicCdaDopolnIssAutopsy = new StepString("CdaDopolnIssAutopsy");

		#endregion
	
		#region Fields

		#region CdaSectionAutopsyAutopsyID

		/// <summary>
		/// Поле Первичный ключ: <b>Guid</b> CdaSectionAutopsyAutopsyID
		/// </summary>
		public GuidField CdaSectionAutopsyAutopsyID
		{
			// Primary key field. The cast throws if the field is not a GuidField.
			get { return (GuidField)Fields[aCdaSectionAutopsyAutopsyID]; }
		}

		#endregion

		#region RezuljtGistolIsRezuljtat

		/// <summary>
		/// Поле: <b>string</b> RezuljtGistolIsRezuljtat
		/// </summary>
		public StringField RezuljtGistolIsRezuljtat
		{
			// Free-text field. The cast throws if the field is not a StringField.
			get { return (StringField)Fields[aRezuljtGistolIsRezuljtat]; }
		}

		#endregion

		#region RezuljtVipolnDoRezuljtat

		/// <summary>
		/// Поле: <b>string</b> RezuljtVipolnDoRezuljtat
		/// </summary>
		public StringField RezuljtVipolnDoRezuljtat
		{
			// Free-text field with the same cast rule.
			get { return (StringField)Fields[aRezuljtVipolnDoRezuljtat]; }
		}

		#endregion

		#region CdaAutopsy

		/// <summary>
		/// Model parent 'CDA_AUTOPSY' with joining columns: 
		/// </summary>
		public AKUZ.Entities.CDA_AUTOPSY CdaAutopsy
		{
			// Null when no autopsy is linked. No check in this class rejects that null.
			get { return (AKUZ.Entities.CDA_AUTOPSY)Fields[pCdaAutopsy].Value; }
			set { Fields[pCdaAutopsy].Value = value; }
		}

		#endregion

		#region CdaVzyatiMatAutopsy

		/// <summary>
		/// Model child 'CDA_VZYATI_MAT_AUTOPSY' associated columns:
		/// </summary>
		public PriteTra.Common.Collections.ChildList CdaVzyatiMatAutopsy
		{
			// Returns the field itself, not its Value. Each element is expected to be a
			// CDA_VZYATI_MAT_AUTOPSY; see InternalValidate.
			get { return (PriteTra.Common.Collections.ChildList)Fields[cCdaVzyatiMatAutopsy]; }
		}
		#endregion

		#region CdaDopolnIssAutopsy

		/// <summary>
		/// Model child 'CDA_DOPOLN_ISS_AUTOPSY' associated columns:
		/// </summary>
		public PriteTra.Common.Collections.ChildList CdaDopolnIssAutopsy
		{
			// This is the same field-as-list form. Its records are not validated by this class.
			get { return (PriteTra.Common.Collections.ChildList)Fields[cCdaDopolnIssAutopsy]; }
		}
		#endregion

		#endregion

		#region Object factory

		/// <summary>
		/// Объект фабрика для класса CDA_SECTION_AUTOPSY_AUTOPSY
		/// </summary>
		public static CDA_SECTION_AUTOPSY_AUTOPSY GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// With no apartment, the inherited static lookup is used; otherwise the given
			// apartment creates the object. The cast throws if the entity name yields another
			// type.
			if (apartment == null) 
				return (CDA_SECTION_AUTOPSY_AUTOPSY)GetInstance(_Entity, isNew);
			return (CDA_SECTION_AUTOPSY_AUTOPSY)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Объект фабрика для класса CDA_SECTION_AUTOPSY_AUTOPSY
		/// </summary>
		public static CDA_SECTION_AUTOPSY_AUTOPSY GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// This is the same split for loading by primary key.
			if (apartment == null) 
				return (CDA_SECTION_AUTOPSY_AUTOPSY)GetInstance(_Entity, primaryKey);
			return (CDA_SECTION_AUTOPSY_AUTOPSY)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region [Validation methods]
		
	    /// <summary>
        /// Возвращает имена атрибутов, которые считаются обязательными в заданном контексте
        /// </summary>
	
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PriteTra.Expression.PathsCollection list = base.GetRequiredAttributes(context);
            if (context is PriteTra.ValidationContext)
            {
                
					// This nests the required attributes of AKUZ.CDA_VZYATI_MAT_AUTOPSY under this
					// child path, so the rules apply to each record. The list itself is not marked
					// required, and InternalValidate does not demand any record either.
					list.GetCollection(sicCdaVzyatiMatAutopsy).Add(GetRequiredAttributes("AKUZ.CDA_VZYATI_MAT_AUTOPSY", context));
            }
            return list;
        }

		/// <summary>
		/// Inner Validate
		/// </summary>
		/// <param name="context"></param>
		/// <returns></returns>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			// Base errors come first. Errors from each record are merged in after them.
			PriteTra.Common.ValidateErrorsCollection errors = base.InternalValidate(context);
			
			// The guard only skips an empty list; a foreach over zero items would also do nothing.
			if (CdaVzyatiMatAutopsy.Count > 0)
            {
                // foreach casts each element and throws InvalidCastException on any other type.
                foreach (AKUZ.Entities.CDA_VZYATI_MAT_AUTOPSY itemCdaVzyatiMatAutopsy in CdaVzyatiMatAutopsy)
                {
                    // Each record is validated with the same context, and its errors are merged
                    // into this collection.
                    errors.Join(itemCdaVzyatiMatAutopsy.Validate(context));
                }
            }
			
			return errors;
		}
		#endregion
	}

	#endregion
}
