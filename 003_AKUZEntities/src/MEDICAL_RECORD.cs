using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Description;
using Expr = PriteTra.Expression;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
	[Serializable]
	public partial class MEDICAL_RECORD : AKUZDataObject
	{
		#region Атрибуты

		#region Автоматические атрибуты

		/// <summary>
		/// Атрибут индекса объекта Code = "MedicalRecordID"
		/// </summary>
		public const string aMedicalRecordID = "MedicalRecordID";

		/// <summary>
		/// Атрибут даты записи Code = "RecordDate"
		/// </summary>
		public const string aRecordDate = "RecordDate";

		/// <summary>
		/// Атрибут времени записи Code = "RecordTime"
		/// </summary>
		public const string aRecordTime = "RecordTime";

		#endregion

		#region Тип записи + группа состояния

		/// <summary>
		/// Присоединяемый дочерний объект Post/ класса POST. 
		/// </summary>
		public const string pPost = "Post";

		/// <summary>
		/// Присоединяемый дочерний объект Users/ класса USERS. 
		/// </summary>
		public const string pUsers = "Users";

		/// <summary>
		/// Присоединяемый дочерний объект RecordType/ класса ENTITIES. 
		/// </summary>
		public const string pRecordType = "RecordType";

		/// <summary>
		/// Присоединяемый дочерний объект RecordSign/ класса RECORD_SIGN. 
		/// </summary>
		public const string lRecordSign = "RecordSign";

		#endregion

		#region Атрибуты, связанные с классами (Pointers)

		#endregion

		#region Группы, в которые входит объект

		#endregion

		#region Дочерние атрибуты (Children)

		/// <summary>
		/// Присоединяемый дочерний объект Relationships/ класса MEDICAL_RECORD_RELATIONSHIP. 
		/// </summary>
		public const string cRelationships = "Relationships";

		/// <summary>
		/// Присоединяемый дочерний объект ServiceRelationShips/ класса SERVICE_RELATION_SHIPS. 
		/// </summary>
		public const string cServiceRelationShips = "ServiceRelationShips";
		#endregion

		#region Вторичные атрибуты

        /// <summary>
        /// Код диагноза
        /// </summary>
        public const string aMkbOsn = "MkbOsn";

        /// <summary>
        /// Основной диагноз
        /// </summary>
        public const string aDiagOsn = "DiagOsn";

        /// <summary>
        /// Тип записи
        /// </summary>
        public const string aType = "Type";
        #endregion

		#endregion

		#region Типы, константные объекты

		#endregion

		/// <summary>
		/// Гетер-сетер атрибута MedicalRecordID - 
		/// <code>GuidVariable = "MedicalRecordID"</code>
		/// </summary>
		public GuidField MedicalRecordID
		{
			get { return (GuidField)Fields[aMedicalRecordID]; }
		}

		/// <summary>
		/// Гетер-сетер атрибута RecordDate - 
		/// <code>DateTimeVariable = "RecordDate"</code>
		/// </summary>
		public DateTimeField RecordDate
		{
			get { return (DateTimeField)Fields[aRecordDate]; }
		}

		/// <summary>
		/// Гетер-сетер атрибута RecordTime - 
		/// <code>DateTimeVariable = "RecordTime"</code>
		/// </summary>
		public DateTimeField RecordTime
		{
			get { return (DateTimeField)Fields[aRecordTime]; }
		}
		#region Типы записи + группа состояния

		/// <summary>
		/// Гетер-сетер дочернего атрибута Post - /
		/// <para>парсинг - /</para>
		/// <para>/</para> 
		/// </summary>
		public POST Post 
		{ 
			get { return (POST)Fields[pPost].Value; } 
			set { Fields[pPost].Value = value; }
		}
		#endregion

		/// <summary>
		/// Гетер-сетер дочернего атрибута Users - /
		/// <para>парсинг - /</para>
		/// <para>/</para> 
		/// </summary>
		public USERS Users 
		{ 
			get { return (USERS)Fields[pUsers].Value; } 
			set { Fields[pUsers].Value = value; }
		}
		#region Типы записи + группа состояния

		/// <summary>
		/// Гетер-сетер дочернего атрибута RecordType - /
		/// <para>парсинг - /</para>
		/// <para>/</para> 
		/// </summary>
		public VCLib.Entities.ENTITIES RecordType 
		{ 
			// The record type points at a VCLib ENTITIES object, not at an AKUZ class.
			get { return (VCLib.Entities.ENTITIES)Fields[pRecordType].Value; } 
			set { Fields[pRecordType].Value = value; }
		}

		/// <summary>
		/// Гетер-сетер дочернего атрибута RecordSign - /
		/// <para>парсинг - /</para>
		/// <para>/</para> 
		/// </summary>
		public RECORD_SIGN RecordSign 
		{ 
			get { return (RECORD_SIGN)Fields[lRecordSign].Value; } 
			set { Fields[lRecordSign].Value = value; }
		}
		#endregion

		/// <summary>
		/// Гетер-сетер дочернего атрибута Relationships - /
		/// <para>парсинг - /</para>
		/// <para>/</para> 
		/// </summary>
		public ChildList Relationships 
		{ 
			get { return (ChildList)Fields[cRelationships]; }
		}

		/// <summary>
		/// Гетер-сетер дочернего атрибута ServiceRelationShips - /
		/// <para>парсинг - /</para>
		/// <para>/</para> 
		/// </summary>
		public ChildList ServiceRelationShips 
		{ 
			get { return (ChildList)Fields[cServiceRelationShips]; }
		}

		/// <summary>
		/// Описание сущности для схемы БД, текстовое 
		/// </summary>
		public const string ObjectDescription = "Медицинская запись";

		public const string _Entity = "AKUZ.MEDICAL_RECORD";

		public MEDICAL_RECORD()
			: base("AKUZ.MEDICAL_RECORD")
		{
 
		}

		protected MEDICAL_RECORD(string DataName) : base(DataName)
		{

		}

		protected MEDICAL_RECORD(IObjectDescription od, Apartment apartment,
			object pkValue) : base(od, apartment, pkValue)
		{

		}

		protected MEDICAL_RECORD(SerializationInfo info, StreamingContext context) : base(info, context)
		{

		}

		protected override BaseObject KernelGetObject(IObjectDescription od,
			Apartment apartment, object pkValue)
		{
			return new MEDICAL_RECORD(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new MEDICAL_RECORD(this.DataName);
		}

		public static MEDICAL_RECORD GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (MEDICAL_RECORD)GetInstance(_Entity, isNew);
			}
			return (MEDICAL_RECORD)apartment.GetInstance(_Entity, isNew);
		}

		public static MEDICAL_RECORD GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (MEDICAL_RECORD)GetInstance(_Entity, primaryKey);
			}
			return (MEDICAL_RECORD)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Returns the first row in Relationships, in list order, whose RelationshipType equals
		/// type and whose pointer is a T. Returns null when none matches.
		/// </summary>
		public T GetRelationMedicalRecord<T>(int type) where T : MEDICAL_RECORD
		{
			foreach(MEDICAL_RECORD_RELATIONSHIP temp in Relationships)
			{
				// 'as T' gives null both for an empty pointer and for a record of another type, so
				// such rows fall through.
				T matchByLeft = temp.MedicalRecordLink as T; 
				if (matchByLeft != null && temp.RelationshipType.Value == type)
				{
					return matchByLeft;
				}
				// MedicalRecordLink is checked first. When both sides of one row are T, the link
				// side is returned.
				T matchByRight = temp.MedicalRecord as T; 
				if (matchByRight != null && temp.RelationshipType.Value == type)
				{
					return matchByRight;
				}
			}
			return null;
		}

		/// <summary>
		/// Returns the EventService of every ServiceRelationShips row whose type equals type, in
		/// list order. Returns an empty list, never null, when there is none.
		/// </summary>
		public List<EVENT_SERVICE> GetServiceRelationByType(int type)
		{
			// These paths are registered before Fetch so that the event service and the nested
			// data callers read come in with that fetch. They are added to FetchAttributes on
			// every call.
			this.FetchAttributes.Add(new Expr.Path(new Expr.ILexem[] {sicServiceRelationShips, 
				SERVICE_RELATION_SHIPS.sichRelationshipType}));
			this.FetchAttributes.Add(new Expr.Path(new Expr.ILexem[] {sicServiceRelationShips, 
				SERVICE_RELATION_SHIPS.sipEventService, EVENT_SERVICE.silEventServiceResult}));
			this.FetchAttributes.Add(new Expr.Path(new Expr.ILexem[] {sicServiceRelationShips, 
				SERVICE_RELATION_SHIPS.sipEventService, EVENT_SERVICE.sipContract}));
			this.FetchAttributes.Add(new Expr.Path(new Expr.ILexem[] {sicServiceRelationShips, 
				SERVICE_RELATION_SHIPS.sipEventService, EVENT_SERVICE.siaCost}));
			this.FetchAttributes.Add(new Expr.Path(new Expr.ILexem[] {sicServiceRelationShips, 
				SERVICE_RELATION_SHIPS.sipEventService, EVENT_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaName}));
			this.FetchAttributes.Add(new Expr.Path(new Expr.ILexem[] {sicServiceRelationShips, 
				SERVICE_RELATION_SHIPS.sipEventService, EVENT_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaCode}));
			this.FetchAttributes.Add(new Expr.Path(new Expr.ILexem[] {sicServiceRelationShips, 
				SERVICE_RELATION_SHIPS.sipEventService, EVENT_SERVICE.siaIsPaidService}));
			// StepAs narrows the contract to AKUZ.PHYSICAL_CONTRACT so the path can reach
			// PAID_SERVICE_CONTRACT's CostCategory.
			this.FetchAttributes.Add(new Expr.Path(new Expr.ILexem[] {sicServiceRelationShips, 
				SERVICE_RELATION_SHIPS.sipEventService, EVENT_SERVICE.sipContract, 
				new Expr.StepAs("AKUZ.PHYSICAL_CONTRACT"), PAID_SERVICE_CONTRACT.sipCostCategory}));
			// This must run after the paths are added and before ServiceRelationShips is
			// enumerated.
			this.Fetch(false);
			List<EVENT_SERVICE> relation = new List<EVENT_SERVICE>();
			foreach (SERVICE_RELATION_SHIPS item in ServiceRelationShips)
			{
				// RelationshipType is a ChoiceField, so its Value is compared with the plain int
				// argument.
				if(item.RelationshipType.Value == type)
				{
					relation.Add(item.EventService);
				}
			}
			return relation;
		}

		protected override void Initialize()
		{
			base.Initialize();
			
			// A new record takes the current post only when one is set. Otherwise Post keeps
			// whatever base.Initialize left.
			if(LocalConfiguration.CurrentPost != null)
			{
				this.Post = LocalConfiguration.CurrentPost;
			}
		}

		/// <summary>
		/// Type, MkbOsn and DiagOsn are secondary attributes computed here. Every other attribute
		/// goes to the base.
		/// </summary>
		protected override void CalculateAttribute(IObjectField of, Expr.StepString step)
		{
           if (of.Description.Name == aType)
		   {
               // Description.Index comes from the runtime object's description, so each subclass
               // reports its own index.
               of.Value = this.Description.Index;
		   }
            else if (of.Description.Name == aMkbOsn)
            {
                // Checked in the order HOSPITAL_RECORD, OUTCOME_OF_INSPECTION,
                // MEDICAL_CERTIFICATE. A class deriving from one of these takes that branch.
                HOSPITAL_RECORD hr = this as HOSPITAL_RECORD;
                if (hr != null)
                {
                    of.Value = hr.MKBCode.Value;
                    return;
                }
                else
                {
                    OUTCOME_OF_INSPECTION ospr = this as OUTCOME_OF_INSPECTION;
                    if (ospr != null)
                    {
                        of.Value = ospr.MKBCode.Value;
                        return;
                    }
                    else
                    {
                        MEDICAL_CERTIFICATE mc = this as MEDICAL_CERTIFICATE;
                        if (mc != null)
                        {
                            of.Value = mc.MKBCode.Value;
                            return;
                        }
                        else
                        {
                            // Record types without an MKB code get null rather than falling
                            // through to the base calculation.
                            of.Value = null;
                            return;
                        }
                    }
                }
            }
            else if (of.Description.Name == aDiagOsn)
            {
                // This must use the same type order as MkbOsn, so that the code and the diagnosis
                // text come from the same record.
                HOSPITAL_RECORD hr = this as HOSPITAL_RECORD;
                if (hr != null)
                {
                    of.Value = hr.Diagnosis.Value;
                    return;
                }
                else
                {
                    OUTCOME_OF_INSPECTION ospr = this as OUTCOME_OF_INSPECTION;
                    if (ospr != null)
                    {
                        of.Value = ospr.Diagnosis.Value;
                        return;
                    }
                    else
                    {
                        MEDICAL_CERTIFICATE mc = this as MEDICAL_CERTIFICATE;
                        if (mc != null)
                        {
                            of.Value = mc.Diagnosis.Value;
                            return;
                        }
                        else
                        {
                            of.Value = null;
                            return;
                        }
                    }
                }
            }
            else
            {
                base.CalculateAttribute(of, step);
            }
		}

		/// <summary>
		/// Связывание случая амбулаторного посещения с карточками
		/// </summary>
		public static void LinkEntryWithMedicalRecord(ENTRY_AMBULANCE entry, 
			MEDICAL_RECORD mr, MEDICAL_RECORD mrMain)
		{
			// This builds a mirrored pair with type _2, so GetRelationMedicalRecord finds each
			// record from the other. Each call appends two new child rows.
			MEDICAL_RECORD_RELATIONSHIP relationShip = (MEDICAL_RECORD_RELATIONSHIP)mrMain.Relationships.AddNewChild();
			relationShip.MedicalRecordLink = mr;
			relationShip.RelationshipType.Value = MEDICAL_RECORD_RELATIONSHIP._RelationshipType._2;
			
			// If mr is null, this throws after the row on mrMain has already been added.
			MEDICAL_RECORD_RELATIONSHIP relationShip2 = (MEDICAL_RECORD_RELATIONSHIP)mr.Relationships.AddNewChild();
			relationShip2.MedicalRecordLink = mrMain;
			relationShip2.RelationshipType.Value = MEDICAL_RECORD_RELATIONSHIP._RelationshipType._2;
		}

		#region Степы

		/// <summary>
		/// StepObject - StepString для атрибута MedicalRecordID 
		/// <para>с парсингом = false, /</para>
		/// <para>комментарии: /</para>
		/// <para>varible = "MedicalRecordID", /</para>
		/// <para>primaryKey = 0 /</para> 
		/// </summary>
		public new static readonly Expr.StepString siaMedicalRecordID = new Expr.StepString("MedicalRecordID");

		/// <summary>
		/// StepObject - StepString для атрибута RecordDate 
		/// <para>с парсингом = false, /</para>
		/// <para>комментарии: /</para>
		/// <para>varible = "RecordDate", /</para>
		/// <para>primaryKey = 0 /</para> 
		/// </summary>
		public new static readonly Expr.StepString siaRecordDate = new Expr.StepString("RecordDate");

		/// <summary>
		/// StepObject - StepString для атрибута RecordTime 
		/// <para>с парсингом = false, /</para>
		/// <para>комментарии: /</para>
		/// <para>varible = "RecordTime", /</para>
		/// <para>primaryKey = 0 /</para> 
		/// </summary>
		public new static readonly Expr.StepString siaRecordTime = new Expr.StepString("RecordTime");

		#region Типы записи + группа состояния
		/// <summary>
		/// StepObject - StepString для атрибута Post 
		/// <para>с парсингом = false, /</para>
		/// <para>комментарии: /</para>
		/// <para>varible = "Post", /</para>
		/// <para>primaryKey = 0 /</para> 
		/// </summary>
		public new static readonly Expr.StepString sipPost = new Expr.StepString("Post");
		#endregion

		/// <summary>
		/// StepObject - StepString для атрибута Users 
		/// <para>с парсингом = false, /</para>
		/// <para>комментарии: /</para>
		/// <para>varible = "Users", /</para>
		/// <para>primaryKey = 0 /</para> 
		/// </summary>
		public new static readonly Expr.StepString sipUsers = new Expr.StepString("Users");
		#region Типы записи + группа состояния
		/// <summary>
		/// StepObject - StepString для атрибута RecordType 
		/// <para>с парсингом = false, /</para>
		/// <para>комментарии: /</para>
		/// <para>varible = "RecordType", /</para>
		/// <para>primaryKey = 0 /</para> 
		/// </summary>
		public new static readonly Expr.StepString sipRecordType = new Expr.StepString("RecordType");

		/// <summary>
		/// StepObject - StepString для атрибута RecordSign 
		/// <para>с парсингом = false, /</para>
		/// <para>комментарии: /</para>
		/// <para>varible = "RecordSign", /</para>
		/// <para>primaryKey = 0 /</para> 
		/// </summary>
		public new static readonly Expr.StepString silRecordSign = new Expr.StepString("RecordSign");
		#endregion

		/// <summary>
		/// StepObject - StepString для атрибута Relationships 
		/// <para>с парсингом = false, /</para>
		/// <para>комментарии: /</para>
		/// <para>varible = "Relationships", /</para>
		/// <para>primaryKey = 0 /</para> 
		/// </summary>
		public new static readonly Expr.StepString sicRelationships = new Expr.StepString("Relationships");

		/// <summary>
		/// StepObject - StepString для атрибута ServiceRelationShips 
		/// <para>с парсингом = false, /</para>
		/// <para>комментарии: /</para>
		/// <para>varible = "ServiceRelationShips", /</para>
		/// <para>primaryKey = 0 /</para> 
		/// </summary>
		public new static readonly Expr.StepString sicServiceRelationShips = new Expr.StepString("ServiceRelationShips");

		/// <summary>
		/// StepString для атрибута MkbOsn 
		/// </summary>
		public static readonly Expr.StepString siaMkbOsn = new Expr.StepString(aMkbOsn);

		/// <summary>
		/// StepString для атрибута DiagOsn 
		/// </summary>
		public static readonly Expr.StepString siaDiagOsn = new Expr.StepString(aDiagOsn);

		/// <summary>
		/// StepString для атрибута Type 
		/// </summary>
		public static readonly Expr.StepString siaType = new Expr.StepString(aType);
		#endregion
	}
}
