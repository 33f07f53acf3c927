	/*
	 * Defines a signature record stored as a FILE entity. Typed properties read its fields by the
	 * string-constant keys, and the GetInstance overloads obtain instances either through
	 * BaseObject or through a given Apartment. Initialize sets the defaults: save location 1,
	 * Signed false and Checksum 0. The certificate dates and serial number have no typed property.
	 * CalculateAttribute computes them on demand by running the "GetSignInfo" process over the
	 * file's Content bytes and caches the resulting SignInfo in si until OnReset clears it.
	 * GetStyle reports "GRAY" for the colour style once the record is signed.
	 */
	using System;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using VCLib.Entities;
	using PriteTra.Expression;
	using VCLib.Common;
	using PriteTra.Description;
	using System.Security.Cryptography.X509Certificates;

	namespace AKUZ.Entities
	{
	    /// <summary>
	    /// The protected serialization constructor passes info and context straight to the base, so
	    /// this type adds no serialized state of its own beyond the si cache.
	    /// </summary>
	    [Serializable]
	    public class CARD_NOTE_SIGNATURE : FILE
	    {
	        #region Метаданные

	        #region Attributes

	        /// <summary>
	        /// Each constant is the key that the matching property looks up in Fields and that a
	        /// StepString below wraps; CertDateBefore, CertDateSince and CertNumber have no
	        /// property and are filled only through CalculateAttribute.
	        /// </summary>
	        public const string aRoleCode = "RoleCode";
	        public const string aRoleName = "RoleName";
	        public const string aAuthor = "Author";
	        public const string aLastName = "LastName";
	        public const string aFirstName = "FirstName";
	        public const string aFatherName = "FatherName";
	        public const string aOrganization = "Organization";
	        public const string aSnils = "Snils";
	        public const string aOgrn = "Ogrn";
	        public const string aResourceID = "ResourceID";
	        public const string aEhrRus7pjsam6gjm = "EhrRus7pjsam6gjm";
	        public const string aEhrRusLS9R0Q4VR4 = "EhrRusLS9R0Q4VR4";
	        public const string aEhrRusUk23amlfl7 = "EhrRusUk23amlfl7";
	        public const string aSigned = "Signed";
	        public const string aCertThumbprint = "CertThumbprint";
	        public const string aChecksum = "Checksum";
	        public const string aCertDateBefore = "CertDateBefore";
	        public const string aCertDateSince = "CertDateSince";
	        public const string aCertNumber = "CertNumber";

	        #endregion

	        #region Choices

	        /// <summary>
	        /// The choice takes the integer values listed in _SignType, 0 or 1.
	        /// </summary>
	        public const string chSignType = "SignType";
	        #region SignType

	        public static class _SignType
	        {
	            public const int _0 = 0;
	            public const int _1 = 1;
	        }

	        #endregion

	        #endregion

	        #region ParentFields

	        /// <summary>
	        /// Parent field names whose Value holds a POST and a CARD_NOTE_FILE object
	        /// respectively.
	        /// </summary>
	        public const string pPost = "Post";
	        public const string pCardNoteFile = "CardNoteFile";

	        #endregion

	        #region Factory

	        public const string ObjectDescription = "Подписи медицинской документации";
	        /// <summary>
	        /// Hides the base _Entity; this name is passed to the base constructor and to every
	        /// GetInstance lookup.
	        /// </summary>
	        new public const string _Entity = "AKUZ.CARD_NOTE_SIGNATURE";

	        public CARD_NOTE_SIGNATURE() : base(_Entity) { }

	        /// <summary>
	        /// Used by KernelGetObject() to create a fresh object with the same DataName as the
	        /// current one.
	        /// </summary>
	        protected CARD_NOTE_SIGNATURE(string DataName) : base(DataName) { }

	        protected CARD_NOTE_SIGNATURE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

	        protected CARD_NOTE_SIGNATURE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

	        /// <summary>
	        /// Factory hook the base calls to build an object bound to a description, apartment and
	        /// primary key.
	        /// </summary>
	        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
	        {
	            return new CARD_NOTE_SIGNATURE(od, apartment, pkValue);
	        }

	        protected override BaseObject KernelGetObject()
	        {
	            return new CARD_NOTE_SIGNATURE(DataName);
	        }

	        #endregion

	        #endregion

	        #region Поля объекта

	        #region Attributes

	        /// <summary>
	        /// Each accessor casts the Fields entry, so a field whose kind differs from the
	        /// declared one fails with InvalidCastException on access.
	        /// </summary>
	        public StringField RoleCode { get { return (StringField)Fields[aRoleCode]; } }
	        public StringField RoleName { get { return (StringField)Fields[aRoleName]; } }
	        public StringField Author { get { return (StringField)Fields[aAuthor]; } }
	        public StringField LastName { get { return (StringField)Fields[aLastName]; } }
	        public StringField FirstName { get { return (StringField)Fields[aFirstName]; } }
	        public StringField FatherName { get { return (StringField)Fields[aFatherName]; } }
	        public StringField Organization { get { return (StringField)Fields[aOrganization]; } }
	        public StringField Snils { get { return (StringField)Fields[aSnils]; } }
	        public StringField Ogrn { get { return (StringField)Fields[aOgrn]; } }
	        public IntField ResourceID { get { return (IntField)Fields[aResourceID]; } }
	        public StringField EhrRus7pjsam6gjm { get { return (StringField)Fields[aEhrRus7pjsam6gjm]; } }
	        public StringField EhrRusLS9R0Q4VR4 { get { return (StringField)Fields[aEhrRusLS9R0Q4VR4]; } }
	        public StringField EhrRusUk23amlfl7 { get { return (StringField)Fields[aEhrRusUk23amlfl7]; } }
	        public BoolField Signed { get { return (BoolField)Fields[aSigned]; } }
	        public StringField CertThumbprint { get { return (StringField)Fields[aCertThumbprint]; } }
	        public LongField Checksum { get { return (LongField)Fields[aChecksum]; } }

	        #endregion

	        #region Choices

	        public ChoiceField SignType { get { return (ChoiceField)Fields[chSignType]; } }

	        #endregion

	        #region ParentFields

	        /// <summary>
	        /// The getter casts the stored Value; a null Value comes back as null.
	        /// </summary>
	        public POST Post
	        {
	            get { return (POST)Fields[pPost].Value; }
	            set { Fields[pPost].Value = value; }
	        }
	        public CARD_NOTE_FILE CardNoteFile
	        {
	            get { return (CARD_NOTE_FILE)Fields[pCardNoteFile].Value; }
	            set { Fields[pCardNoteFile].Value = value; }
	        }

	        #endregion

	        /// <summary>
	        /// Without an apartment the static BaseObject registry supplies the instance, otherwise
	        /// the given apartment does; the result is cast to this type.
	        /// </summary>
	        public static CARD_NOTE_SIGNATURE GetInstance(bool isNew = true, Apartment apartment = null)
	        {
	            if (apartment == null) return (CARD_NOTE_SIGNATURE)BaseObject.GetInstance(_Entity, isNew);
	            else return (CARD_NOTE_SIGNATURE)apartment.GetInstance(_Entity, isNew);
	        }
	        /// <summary>
	        /// Overload resolution picks by argument type: GetInstance(true) reaches the isNew
	        /// overload, while GetInstance(5) boxes 5 and reaches this primary-key overload.
	        /// </summary>
	        public static CARD_NOTE_SIGNATURE GetInstance(object primaryKey, Apartment apartment = null)
	        {
	            if (apartment == null) return (CARD_NOTE_SIGNATURE)BaseObject.GetInstance(_Entity, primaryKey);
	            else return (CARD_NOTE_SIGNATURE)apartment.GetInstance(_Entity, primaryKey);
	        }
	        /// <summary>
	        /// The base runs first, then these values overwrite whatever it set; Signed false keeps
	        /// a new record out of the gray style.
	        /// </summary>
	        protected override void Initialize()
	        {
	            base.Initialize();
	            SaveFileLocation.Value = 1;
	            Signed.Value = false;
	            Checksum.Value = 0;
	        }


	        #endregion

	        #region StepInfo

	        /// <summary>
	        /// One StepString per field name, including the three calculated certificate
	        /// attributes.
	        /// </summary>
	        public static readonly StepString siaRoleCode = new StepString(aRoleCode);
	        public static readonly StepString siaRoleName = new StepString(aRoleName);
	        public static readonly StepString siaAuthor = new StepString(aAuthor);
	        public static readonly StepString siaLastName = new StepString(aLastName);
	        public static readonly StepString siaFirstName = new StepString(aFirstName);
	        public static readonly StepString siaFatherName = new StepString(aFatherName);
	        public static readonly StepString siaOrganization = new StepString(aOrganization);
	        public static readonly StepString siaSnils = new StepString(aSnils);
	        public static readonly StepString siaOgrn = new StepString(aOgrn);
	        public static readonly StepString siaResourceID = new StepString(aResourceID);
	        public static readonly StepString siaEhrRus7pjsam6gjm = new StepString(aEhrRus7pjsam6gjm);
	        public static readonly StepString siaEhrRusLS9R0Q4VR4 = new StepString(aEhrRusLS9R0Q4VR4);
	        public static readonly StepString siaEhrRusUk23amlfl7 = new StepString(aEhrRusUk23amlfl7);
	        public static readonly StepString siaSigned = new StepString(aSigned);
	        public static readonly StepString siaCertThumbprint = new StepString(aCertThumbprint);
	        public static readonly StepString siaChecksum = new StepString(aChecksum);
	        public static readonly StepString sichSignType = new StepString(chSignType);
	        public static readonly StepString sipPost = new StepString(pPost);
	        public static readonly StepString sipCardNoteFile = new StepString(pCardNoteFile);
	        public static readonly StepString siaCertDateBefore = new StepString(aCertDateBefore);
	        public static readonly StepString siaCertDateSince = new StepString(aCertDateSince);
	        public static readonly StepString siaCertNumber = new StepString(aCertNumber);

	        #endregion

			#region GetStyle

			/// <summary>
			/// IsNull is checked before Value so an unset flag never reaches the Value read; for
			/// example, "COLOR_TYPE" with Signed true gives "GRAY", while Signed null or false, or
			/// any other style type, goes to the base.
			/// </summary>
			public override string GetStyle(string styleType, string context)
			{
				if (styleType == "COLOR_TYPE" &&
					!Signed.IsNull &&
					Signed.Value)
				{
					return "GRAY";
				}
				return base.GetStyle(styleType, context);
			}

			#endregion

			#region CalculateAttribute

			/// <summary>
			/// Cached signature info shared by the three certificate attributes; GetSertificate
			/// fills it and OnReset clears it.
			/// </summary>
			SignInfo si = null;

			/// <summary>
			/// Clearing the cache makes the next certificate attribute rerun the process against
			/// the current Content.
			/// </summary>
			protected override void OnReset()
			{
				si = null;
			}

			/// <summary>
			/// Dispatches on the attribute name: the first certificate attribute requested runs
			/// GetSertificate once and later ones reuse si; NotAfter feeds CertDateBefore and
			/// NotBefore feeds CertDateSince.
			/// </summary>
			protected override void CalculateAttribute(IObjectField of, StepString step)
			{
				switch (((IAttribute)of.Description).Name)
				{
					case aCertDateBefore:
						{
							if (si == null) GetSertificate();
							of.Value = si.NotAfter;
							break;
						}
					case aCertDateSince:
						{
							if (si == null) GetSertificate();
							of.Value = si.NotBefore;
							break;
						}
					case aCertNumber:
						{
							if (si == null) GetSertificate();
							of.Value = si.SerialNumber;
							break;
						}

					default:
						{
							// Every other attribute keeps the base calculation.
							base.CalculateAttribute(of, step);
							break;
						}
				}
			}

			/// <summary>
			/// Sends Content.Value as SignBytes to the "GetSignInfo" process; the output for p is
			/// either an error text or a SignInfo.
			/// </summary>
			private void GetSertificate()
			{
				Process p = new Process("GetSignInfo");
				p.SetParameterValue("SignBytes", Content.Value);
				ProcessOutput output = p.Run();
				// A string result is treated as an error message and thrown, leaving si untouched;
				// only otherwise is the same output read as SignInfo.
				string message = output[p] as string;
				if (message != null)
				{
					throw new Exception(message);
				}
				si = output[p] as SignInfo;
			}

			#endregion
		}
	}
