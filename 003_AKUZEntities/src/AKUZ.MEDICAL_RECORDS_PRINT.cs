/*
 * Defines a persistent entity for printing medical records on top of the FILE base, with creation
 * and issue date fields plus references to a USERS and a POST object. Fields are reached by string
 * name constants in the inherited Fields collection: date fields are exposed as field objects,
 * references through their Value. Static GetInstance overloads route creation or lookup through
 * the base or a given Apartment and cast the result. The KernelGetObject overrides keep
 * base-created instances of this class, and Initialize fills Post from
 * LocalConfiguration.CurrentPost.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Печать медицинской документации
    /// </summary>
    [System.Serializable()]
    public class MEDICAL_RECORDS_PRINT : VCLib.Entities.FILE
    {
        /// <summary>
        /// Binds a directly constructed object to the _Entity description.
        /// </summary>
        public MEDICAL_RECORDS_PRINT() : base(_Entity) { }
        
        protected MEDICAL_RECORDS_PRINT(System.String DataName) : base(DataName) { }
        
        protected MEDICAL_RECORDS_PRINT(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, System.Object pkValue) : base(od, apartment, pkValue) { }

		protected MEDICAL_RECORDS_PRINT(SerializationInfo info, StreamingContext context) : base(info, context) {}		


        /// <summary>
        /// Both hooks return this exact class, so the casts in GetInstance succeed for objects
        /// built through them.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, System.Object pkValue)
        {
            return new MEDICAL_RECORDS_PRINT(od, apartment, pkValue);
        }
        
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new MEDICAL_RECORDS_PRINT(DataName);
        }
        
        #region Именя сущности
        
        public const System.String ObjectDescription = "Печать медицинской документации";
        
        public const System.String _Entity = "AKUZ.MEDICAL_RECORDS_PRINT";
        
        /// <summary>
        /// The a-prefixed names key DateTimeField fields and the p-prefixed names key references;
        /// each has a StepString twin with the same text.
        /// </summary>
        public const System.String aCreateDate = "CreateDate";
        
        public const System.String aIssueDate = "IssueDate";
        
        public const System.String pUsers = "Users";
        
        public const System.String pPost = "Post";
        
        public static readonly StepString siaCreateDate = new StepString("CreateDate");
        
        public static readonly StepString siaIssueDate = new StepString("IssueDate");
        
        public static readonly StepString sipUsers = new StepString("Users");
        
        public static readonly StepString sipPost = new StepString("Post");
        #endregion
        
        #region Свойства
        
        /// <summary>
        /// Exposes the field object, not a DateTime, so reading or setting the date goes through
        /// the field's own members.
        /// </summary>
        public PriteTra.Common.Fields.DateTimeField CreateDate
        {
            get { return (PriteTra.Common.Fields.DateTimeField)Fields[aCreateDate]; }
        }
        
        public PriteTra.Common.Fields.DateTimeField IssueDate
        {
            get { return (PriteTra.Common.Fields.DateTimeField)Fields[aIssueDate]; }
        }
        
		/// <summary>
		/// Reads and writes the reference through Fields[pUsers].Value; a null value reads back as
		/// null, a value of another type throws on cast.
		/// </summary>
		public AKUZ.Entities.USERS Users
		{
			get { return (AKUZ.Entities.USERS)Fields[pUsers].Value; }
			set { Fields[pUsers].Value = value; }
		}
        
		public AKUZ.Entities.POST Post
		{
			get { return (AKUZ.Entities.POST)Fields[pPost].Value; }
			set { Fields[pPost].Value = value; }
		}
        #endregion
        
        #region Фабрика создания объектов
        
        /// <summary>
        /// A null apartment sends the call to the inherited static GetInstance; otherwise the
        /// apartment resolves the entity, and the result is cast to this class.
        /// </summary>
        public new static AKUZ.Entities.MEDICAL_RECORDS_PRINT GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            return apartment == null ? (AKUZ.Entities.MEDICAL_RECORDS_PRINT)GetInstance(_Entity, isNew) : (AKUZ.Entities.MEDICAL_RECORDS_PRINT)apartment.GetInstance(_Entity, isNew);
        }
        
        /// <summary>
        /// Same routing as the isNew overload, but fetches by primary key.
        /// </summary>
        public new static AKUZ.Entities.MEDICAL_RECORDS_PRINT GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            return apartment == null ? (AKUZ.Entities.MEDICAL_RECORDS_PRINT)GetInstance(_Entity, primaryKey) : (AKUZ.Entities.MEDICAL_RECORDS_PRINT)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        
        /// <summary>
        /// Post is assigned only after base.Initialize returns, so nothing the base does during
        /// initialization can replace it; the value is whatever LocalConfiguration.CurrentPost
        /// holds at that moment.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            this.Post = LocalConfiguration.CurrentPost;
        }
    }
}
