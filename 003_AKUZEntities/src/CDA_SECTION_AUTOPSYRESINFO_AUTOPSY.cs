using System;
using PriteTra.Common;
using PriteTra;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	#region CDA_SECTION_AUTOPSYRESINFO_AUTOPSY

	/// <summary>
	/// Заключение по результатам патолого-анатомического вскрытия
	/// </summary>
	[Serializable]
	public class CDA_SECTION_AUTOPSYRESINFO_AUTOPSY : AKUZDataObject
	{
	
		#region Constants

		/// <summary>
		/// 'CdaSectionAutopsyresinfoAutopsyID'
		/// </summary>
		public new const string aCdaSectionAutopsyresinfoAutopsyID = "CdaSectionAutopsyresinfoAutopsyID";
		/// <summary>
		/// 'SopostZaklyuchKlinichDiagnPato'
		/// </summary>
		public new const string pSopostZaklyuchKlinichDiagnPato = "SopostZaklyuchKlinichDiagnPato";
		/// <summary>
		/// 'CdaAutopsy'
		/// </summary>
		public new const string pCdaAutopsy = "CdaAutopsy";
		/// <summary>
		/// 'CdaDefektDogAutopsy'
		/// </summary>
		public new const string cCdaDefektDogAutopsy = "CdaDefektDogAutopsy";
		/// <summary>
		/// 'CdaDefektGosAutopsy'
		/// </summary>
		public new const string cCdaDefektGosAutopsy = "CdaDefektGosAutopsy";
		/// <summary>
		/// 'CdaPrichinSmAutopsy'
		/// </summary>
		public new const string cCdaPrichinSmAutopsy = "CdaPrichinSmAutopsy";
		/// <summary>
		/// 'Заключение по результатам патолого-анатомического вскрытия'
		/// </summary>
		public new const string ObjectDescription = "Заключение по результатам патолого-анатомического вскрытия";
		/// <summary>
		/// 'AKUZ.CDA_SECTION_AUTOPSYRESINFO_AUTOPSY'
		/// </summary>
		public new const string _Entity = "AKUZ.CDA_SECTION_AUTOPSYRESINFO_AUTOPSY";

		#endregion

		#region Constructors

		/// <summary>
		/// Default constructor
		/// </summary>
		public CDA_SECTION_AUTOPSYRESINFO_AUTOPSY() : base("AKUZ.CDA_SECTION_AUTOPSYRESINFO_AUTOPSY")
		{
		}

		/// <summary>
		/// Special constructor
		/// </summary>
		/// <param name="DataName"></param>
		protected CDA_SECTION_AUTOPSYRESINFO_AUTOPSY(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Deserialized constructor
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected CDA_SECTION_AUTOPSYRESINFO_AUTOPSY(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Constructor for getting object from persistence provider
		/// </summary>
		/// <param name="od"></param>
		/// <param name="apartment"></param>
		/// <param name="pkValue"></param>
		protected CDA_SECTION_AUTOPSYRESINFO_AUTOPSY(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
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
			return new CDA_SECTION_AUTOPSYRESINFO_AUTOPSY(od, apartment, pkValue);
		}

		/// <summary>
		/// Object creator
		/// </summary>
		/// <returns></returns>
		protected override BaseObject KernelGetObject()
		{
			// Keeps the current DataName rather than the fixed entity name.
			return new CDA_SECTION_AUTOPSYRESINFO_AUTOPSY(base.DataName);
		}

		#endregion
	
		#region Static members

		/// <summary>
		/// Expression 'CdaSectionAutopsyresinfoAutopsyID': 'CdaSectionAutopsyresinfoAutopsyID'
		/// </summary>
		public readonly static StepString siaCdaSectionAutopsyresinfoAutopsyID = new StepString("CdaSectionAutopsyresinfoAutopsyID");
		/// <summary>
		/// Expression 'SopostZaklyuchKlinichDiagnPato': 'SopostZaklyuchKlinichDiagnPato'
		/// </summary>
		public readonly static StepString sipSopostZaklyuchKlinichDiagnPato = new StepString("SopostZaklyuchKlinichDiagnPato");
		/// <summary>
		/// Expression 'CdaAutopsy': 'CdaAutopsy'
		/// </summary>
		public readonly static StepString sipCdaAutopsy = new StepString("CdaAutopsy");
		/// <summary>
		/// Expression 'CdaDefektDogAutopsy': 'CdaDefektDogAutopsy'
		/// </summary>
		public readonly static StepString sicCdaDefektDogAutopsy = new StepString("CdaDefektDogAutopsy");
		/// <summary>
		/// Expression 'CdaDefektGosAutopsy': 'CdaDefektGosAutopsy'
		/// </summary>
		public readonly static StepString sicCdaDefektGosAutopsy = new StepString("CdaDefektGosAutopsy");
		/// <summary>
		/// Expression 'CdaPrichinSmAutopsy': 'CdaPrichinSmAutopsy'
		/// </summary>
		public readonly static StepString sicCdaPrichinSmAutopsy = new StepString("CdaPrichinSmAutopsy");

		#endregion
	
		#region Fields

		#region CdaSectionAutopsyresinfoAutopsyID

		/// <summary>
		/// Поле Первичный ключ: <b>Guid</b> CdaSectionAutopsyresinfoAutopsyID
		/// </summary>
		public GuidField CdaSectionAutopsyresinfoAutopsyID
		{
			// Primary key field. The cast throws if the field is not a GuidField.
			get { return (GuidField)Fields[aCdaSectionAutopsyresinfoAutopsyID]; }
		}

		#endregion

		#region SopostZaklyuchKlinichDiagnPato

		/// <summary>
		/// Model parent 'EHR_RUS_SOPOSTAVLENIE_ZAKLJUCHITELNOGO_KLINICHES' with joining columns: 
		/// </summary>
		public EHR.Entities.EHR_RUS_Sopostavlenie_zakljuchitelnogo_kliniches SopostZaklyuchKlinichDiagnPato
		{
			// This parent comes from the EHR.Entities namespace, not AKUZ.Entities. Null when
			// unlinked.
			get { return (EHR.Entities.EHR_RUS_Sopostavlenie_zakljuchitelnogo_kliniches)Fields[pSopostZaklyuchKlinichDiagnPato].Value; }
			set { Fields[pSopostZaklyuchKlinichDiagnPato].Value = value; }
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

		#region CdaDefektDogAutopsy

		/// <summary>
		/// Model child 'CDA_SECTION_DEFEKT_DOG_AUTOPSY' associated columns:
		/// </summary>
		public PriteTra.Common.Collections.ChildList CdaDefektDogAutopsy
		{
			// Unlike the parent links, this returns the field itself, not its Value.
			// InternalValidate reads Count on it without a null check.
			get { return (PriteTra.Common.Collections.ChildList)Fields[cCdaDefektDogAutopsy]; }
		}
		#endregion

		#region CdaDefektGosAutopsy

		/// <summary>
		/// Model child 'CDA_SECTION_DEFEKT_GOS_AUTOPSY' associated columns:
		/// </summary>
		public PriteTra.Common.Collections.ChildList CdaDefektGosAutopsy
		{
			// This is the same field-as-list form. It holds the hospital-stage defect records.
			get { return (PriteTra.Common.Collections.ChildList)Fields[cCdaDefektGosAutopsy]; }
		}
		#endregion

		#region CdaPrichinSmAutopsy

		/// <summary>
		/// Model child 'CDA_SECTION_PRICHIN_SM_AUTOPSY' associated columns:
		/// </summary>
		public PriteTra.Common.Collections.ChildList CdaPrichinSmAutopsy
		{
			// This is the same field-as-list form. It holds the cause-of-death records.
			get { return (PriteTra.Common.Collections.ChildList)Fields[cCdaPrichinSmAutopsy]; }
		}
		#endregion

		#endregion

		#region Object factory

		/// <summary>
		/// Объект фабрика для класса CDA_SECTION_AUTOPSYRESINFO_AUTOPSY
		/// </summary>
		public static CDA_SECTION_AUTOPSYRESINFO_AUTOPSY GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// With no apartment, the inherited static lookup is used; otherwise the given
			// apartment creates the object. The cast throws if the entity name yields another
			// type.
			if (apartment == null) 
				return (CDA_SECTION_AUTOPSYRESINFO_AUTOPSY)GetInstance(_Entity, isNew);
			return (CDA_SECTION_AUTOPSYRESINFO_AUTOPSY)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Объект фабрика для класса CDA_SECTION_AUTOPSYRESINFO_AUTOPSY
		/// </summary>
		public static CDA_SECTION_AUTOPSYRESINFO_AUTOPSY GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// This is the same split for loading by primary key.
			if (apartment == null) 
				return (CDA_SECTION_AUTOPSYRESINFO_AUTOPSY)GetInstance(_Entity, primaryKey);
			return (CDA_SECTION_AUTOPSYRESINFO_AUTOPSY)apartment.GetInstance(_Entity, primaryKey);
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
                
					// In validation contexts all three child lists are required. Neither parent
					// link is added here.
					list.Add(sicCdaDefektDogAutopsy);
					list.Add(sicCdaDefektGosAutopsy);
					list.Add(sicCdaPrichinSmAutopsy);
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
			// Base errors come first. Each empty list below adds its own entry to this collection.
			PriteTra.Common.ValidateErrorsCollection errors = base.InternalValidate(context);
			
			// Each list must hold at least one record. The three checks are independent, so an
			// empty section yields three errors. This one asks for at least one pre-hospital
			// defect.
			if (CdaDefektDogAutopsy.Count == 0)
                errors[this, sicCdaDefektDogAutopsy] = "Необходимо внести хотя бы один дефект догоспитального этапа";
			
			// The message asks for at least one hospital-stage defect.
			if (CdaDefektGosAutopsy.Count == 0)
                errors[this, sicCdaDefektGosAutopsy] = "Необходимо внести хотя бы один дефект госпитального этапа";
			
			// The message asks for at least one cause of death.
			if (CdaPrichinSmAutopsy.Count == 0)
                errors[this, sicCdaPrichinSmAutopsy] = "Необходимо внести хотя бы одну причину смерти";
			
			// Only the counts are checked here. The records inside the three lists are not
			// validated by this method.
			return errors;
		}
		#endregion
	}

	#endregion
}
