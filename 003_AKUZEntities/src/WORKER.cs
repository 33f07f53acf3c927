/*
 * Defines the stored worker entity on PriteTra fields. It holds name parts, identifiers, SNILS and
 * INN, birthday, photo, a Sex reference to ENUMS, and child lists of posts, nursing-child history,
 * state posts and certificates. Initialize gives new workers IsRedundant false and a generated
 * IntID. CalculateAttribute builds FIO_TP from the name fields, and InternalValidate validates
 * posts and passes SNILS and INN to U.IsSnilsValid and U.IsInnValid. GetWORKERBySNILS turns an
 * eleven-character SNILS into a dashed layout and returns the first worker that matches it.
 */
using System;
using System.IO;
using VCLib.Entities;
using VCLib.SDProcessing;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Entities
{
	[Serializable]
	public class WORKER : AKUZDataObject
	{
		/// <summary>
		/// Path wrappers for the attribute names. The si prefix is added in front of the a, p and c
		/// constant names below.
		/// </summary>
		public static readonly StepString siaFirstName = new StepString(aFirstName);
		public static readonly StepString siaLastName = new StepString(aLastName);
		public static readonly StepString siaLastName_TP = new StepString(aLastName_TP);
		public static readonly StepString siaFatherName = new StepString(aFatherName);
		public static readonly StepString siaClockNumber = new StepString(aClockNumber);
		public static readonly StepString siaIsRedundant = new StepString(aIsRedundant);
		public static readonly StepString siaFIO = new StepString(aFIO);
		public static readonly StepString siaUniqueId = new StepString(aUniqueId);
		public static readonly StepString siaWorkerID = new StepString(aWorkerID);
		public static readonly StepString siaCategory = new StepString(aCategory);
		public static readonly StepString siaDoctorID = new StepString(aDoctorID);
		public static readonly StepString siaIntID = new StepString(aIntID);
		public static readonly StepString siaPhoto = new StepString(aPhoto);
		public static readonly StepString siaSnils = new StepString(aSnils);
		public static readonly StepString siaInn = new StepString(aInn);
		public static readonly StepString siaBirthday = new StepString(aBirthday);
		public static readonly StepString sipSex = new StepString(pSex);
		public static readonly StepString sicPosts = new StepString(cPosts);
		public static readonly StepString sicNursingChildHistorys = new StepString(cNursingChildHistorys);
		public static readonly StepString sicStatePosts = new StepString(cStatePosts);
		public static readonly StepString sicCertificates = new StepString(cCertificates);
		/// <summary>
		/// FIO_TP has a name constant and a path but no typed property. Its value is produced in
		/// CalculateAttribute.
		/// </summary>
		public static readonly StepString siaFIO_TP = new StepString(aFIO_TP);
 
 		public const string aFirstName = "FirstName";
		public const string aLastName = "LastName";
		public const string aLastName_TP = "LastName_TP";
		public const string aFatherName = "FatherName";
		public const string aClockNumber = "ClockNumber";
		public const string aIsRedundant = "IsRedundant";
		public const string aFIO = "FIO";
		public const string aUniqueId = "UniqueId";
		public const string aWorkerID = "WorkerID";
		public const string aCategory = "Category";
		public const string aDoctorID = "DoctorID";
		public const string aIntID = "IntID";
		public const string aPhoto = "Photo";
		public const string aSnils = "Snils";
		public const string aInn = "Inn";
		public const string aBirthday = "Birthday";
		public const string pSex = "Sex";
		public const string cPosts = "Posts";
		public const string cNursingChildHistorys = "NursingChildHistorys";
		public const string cStatePosts = "StatePosts";
		public const string cCertificates = "Certificates";
		public const string aFIO_TP = "FIO_TP";

		public const string ObjectDescription = "Сотрудник";
		public const string _Entity = "AKUZ.WORKER";

		public WORKER() : base( _Entity ){}
		protected WORKER( string DataName ) : base( DataName ) { }
		protected WORKER( PriteTra.Description.IObjectDescription od,Apartment apartment,object pkValue ) : base( od,apartment,pkValue ) { }
		protected WORKER( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info,context){}
		/// <summary>
		/// Framework factory hooks that return WORKER. The first serves loading by description and
		/// key, the second creates a new object with the same DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od,Apartment apartment,object pkValue)
		{
			return new WORKER(od,apartment,pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new WORKER( this.DataName );
		}

		//attributes
		public StringField FirstName
		{
			get{ return (StringField)this.Fields[aFirstName]; }
		}
		public StringField LastName
		{
			get{ return (StringField)this.Fields[aLastName]; }
		}
		public StringField LastName_TP
		{
			get{ return (StringField)this.Fields[aLastName_TP]; }
		}
		public StringField FatherName
		{
			get{ return (StringField)this.Fields[aFatherName]; }
		}
		public StringField ClockNumber
		{
			get{ return (StringField)this.Fields[aClockNumber]; }
		}
		public BoolField IsRedundant
		{
			get{ return (BoolField)this.Fields[aIsRedundant]; }
		}
		public StringField FIO
		{
			get{ return (StringField)this.Fields[aFIO]; }
		}
		public StringField UniqueId
		{
			get{ return (StringField)this.Fields[aUniqueId]; }
		}
		public GuidField WorkerID
		{
			get{ return (GuidField)this.Fields[aWorkerID]; }
		}
		public StringField Category
		{
			get{ return (StringField)this.Fields[aCategory]; }
		}
		public StringField DoctorID
		{
			get{ return (StringField)this.Fields[aDoctorID]; }
		}
		public IntField IntID
		{
			get{ return (IntField)this.Fields[aIntID]; }
		}
		public ImageField Photo
		{
			get{ return (ImageField)this.Fields[aPhoto]; }
		}
		public StringField Snils
		{
			get{ return (StringField)this.Fields[aSnils]; }
		}
		public StringField Inn
		{
			get{ return (StringField)this.Fields[aInn]; }
		}
		public DateTimeField Birthday
		{
			get{ return (DateTimeField)this.Fields[aBirthday]; }
		}
		public ENUMS Sex
		{
			get
			{
				// Casts the stored field value to ENUMS. A null value yields null.
				return (ENUMS)this.Fields[pSex].Value;
			}
			set
			{
				this.Fields[pSex].Value = value;
			}
		}
		public ChildList Posts
		{
			get{ return (ChildList)this.Fields[cPosts]; }
		}
		public ChildList NursingChildHistorys
		{
			get{ return (ChildList)this.Fields[cNursingChildHistorys]; }
		}
		public ChildList StatePosts
		{
			get{ return (ChildList)this.Fields[cStatePosts]; }
		}
		public ChildList Certificates
		{
			get{ return (ChildList)this.Fields[cCertificates]; }
		}

		//класс метод
		public static WORKER GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment uses the global BaseObject factory. GetInstance() with no arguments
			// binds here and creates a new worker.
			if(apartment == null)
				return (WORKER)PriteTra.Common.BaseObject.GetInstance(_Entity,isNew);
			else
				return (WORKER)apartment.GetInstance(_Entity,isNew);
		}
		public static WORKER GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null)
				return (WORKER)PriteTra.Common.BaseObject.GetInstance(_Entity,primaryKey);
			else
				return (WORKER)apartment.GetInstance(_Entity,primaryKey);
		}
		//methods
		protected override void Initialize()
		{
			base.Initialize ();
			
			// New workers start as not redundant. IntID is then taken from GEN_NUMBERS, keyed by
			// entity and attribute name.
			this.IsRedundant.Value = false;
 			
			this.IntID.Value = GEN_NUMBERS.GenerateNumber( _Entity, aIntID );  
		}
 		protected override void CalculateAttribute(IObjectField of,StepString step)
		{
 			// Only FIO_TP is computed here. Every other calculated attribute is passed to the base
 			// class.
 			if( of.Description.Name == aFIO_TP )
			{
				// Needs both the TP last name and the first name. Without either one the value is
				// set to null instead of a partial name.
				if(LastName_TP.IsEmpty || FirstName.IsEmpty)
					of.Value = null;
				else
 					of.Value = string.Format("{0} {1}.",LastName_TP.Value,FirstName.Value[0]) + (FatherName.IsEmpty?"":FatherName.Value[0] + ".") ;
			}
			else
				base.CalculateAttribute( of, step );
 

		}

		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			PriteTra.Common.ValidateErrorsCollection vec = base.InternalValidate( context );
 
			// Posts are validated through the child path, and their errors go into the same vec.
			this.Validate(context, sicPosts, vec);
			string checkError;
			// A SNILS is skipped if it is empty, or if nothing is left after dashes become spaces
			// and the string is trimmed (for example "--- "). Anything else must pass
			// U.IsSnilsValid, and the returned message becomes the Snils error.
			if(!Snils.IsEmpty && !string.IsNullOrEmpty(Snils.Value.Replace('-',' ').Trim()) && !U.IsSnilsValid(Snils.Value,out checkError,false))
			{
				vec[this, siaSnils] = checkError;
			}
			// Any INN that is not empty goes to U.IsInnValid, and its message is reported on the
			// Inn field.
			if(!Inn.IsEmpty && !U.IsInnValid(Inn.Value,out checkError,2))
			{
				vec[this,siaInn] = checkError;
			}
 			return vec;
		}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection pc = base.GetRequiredAttributes(context);
			if(context is ValidationContext)
			{
				// In a validation context, POST's own required attributes are nested under the
				// Posts path, matching the Validate call on sicPosts in InternalValidate. The
				// Snils and Inn paths are then requested from the same collection.
				pc.GetCollection( sicPosts ).Add( BaseObject.GetRequiredAttributes(POST._Entity,context) );
				pc.GetCollection( siaSnils );
				pc.GetCollection( siaInn );
			}
			return pc;
 		}
		public static WORKER GetWORKERBySNILS(string snils)
		{
			// A null SNILS returns null without running a query.
			if(snils == null)
				return null;
			// Only an 11-character input is reformatted, and other lengths are queried as given.
			// Inserting from the right end first keeps the lower indexes valid: "12345678901"
			// becomes "123456789 01", then "123456-789 01", then "123-456-789 01".
			if(snils.Length == 11)
			{
				snils = snils.Insert(9, " ");
				snils = snils.Insert(6, "-");
				snils = snils.Insert(3, "-");
			}
			// The query compares Snils for equality with the formatted string and is limited to
			// one result.
			PriteTra.Expression.Query q = new PriteTra.Expression.Query();
			{
				q.Top = 1;
				q.Condition = new Criterion(new Path(WORKER.siaSnils), new ConstOperand(snils));
				q.EntityName = WORKER._Entity;
			}
			// Only the name attributes are listed as return attributes for the worker that is
			// found.
			q.ReturnAttributes = new PriteTra.Expression.PathsCollection();
			q.ReturnAttributes.Add(siaLastName);
			q.ReturnAttributes.Add(siaFirstName);
			q.ReturnAttributes.Add(siaFatherName);
			q.ReturnAttributes.Add(siaFIO);
			PriteTra.Common.QueryResult qr = q.Run();
			// No match gives null. Otherwise the first row is cast to WORKER.
			if(qr.Count <= 0)
				return null;
			else
				return (WORKER)qr[0];
		}
 	}
}
