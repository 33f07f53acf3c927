/*
 * Describes one AKUZ.FER_MO record as a typed wrapper over the field collection inherited from
 * AKUZDataObject. Each property looks up its field by one of the name constants and casts it, so
 * the constants, the field names registered for the entity and the property types must all agree.
 * Objects come from the static GetInstance overloads, which pass _Entity either to the inherited
 * lookup or to a given Apartment. The protected KernelGetObject overrides let inherited code
 * create instances of this exact type. Branch is the only member that holds another object rather
 * than a field wrapper.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Description;

namespace AKUZ.Entities
{
    /// <summary>
    /// The class is marked serializable, and the protected constructor taking SerializationInfo
    /// lets it be rebuilt as a FER_MO rather than as its base.
    /// </summary>
    [Serializable]
    public class FER_MO : AKUZDataObject
    {
        #region __start__

        /// <summary>
        /// Binds the new object to _Entity, so an object made with new and one from GetInstance
        /// carry the same entity name.
        /// </summary>
        public FER_MO()
            : base(_Entity)
        {
        }

        /// <summary>
        /// Accepts any data name instead of _Entity; KernelGetObject() passes the current DataName
        /// here, so the copy keeps whichever name this object was made with.
        /// </summary>
        protected FER_MO(string DataName)
            : base(DataName)
        {
        }

        protected FER_MO(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Forwards the stored data unchanged to the base and restores nothing of its own, since
        /// FER_MO declares no instance fields and keeps every value in the inherited field
        /// collection.
        /// </summary>
        protected FER_MO(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Override of the inherited factory hook that returns a FER_MO rather than a plain
        /// BaseObject, so later casts of the result to FER_MO succeed. The three arguments pass
        /// through unchanged.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new FER_MO(od, apartment, pkValue);
        }

        /// <summary>
        /// Copies only DataName, so the new object starts with none of this object's apartment or
        /// key.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new FER_MO(DataName);
        }

        #endregion __end__

        /// <summary>
        /// These static StepString copies of the field names wrap the same text as the matching
        /// consts below: sia for plain fields and sip for the Branch reference. A renamed field
        /// must be changed in both lists.
        /// </summary>
        public static readonly StepString siaFerMoID = new StepString("FerMoID");
        public static readonly StepString siaActive = new StepString("Active");
        public static readonly StepString siaid = new StepString("id");
        public static readonly StepString siaoid = new StepString("oid");
        public static readonly StepString siaparent_id = new StepString("parent_id");
        public static readonly StepString siais_dept = new StepString("is_dept");
        public static readonly StepString siacode = new StepString("code");
        public static readonly StepString sianame = new StepString("name");
        public static readonly StepString siashort_name = new StepString("short_name");
        public static readonly StepString siaregion_code = new StepString("region_code");
        public static readonly StepString siacity_code = new StepString("city_code");
        public static readonly StepString siastreet_code = new StepString("street_code");
        public static readonly StepString siahouse = new StepString("house");
        public static readonly StepString siabuilding = new StepString("building");
        public static readonly StepString siacorpus = new StepString("corpus");
        public static readonly StepString sialongitude = new StepString("longitude");
        public static readonly StepString sialatitude = new StepString("latitude");
        public static readonly StepString siagoogle_url = new StepString("google_url");
        public static readonly StepString siayandex_url = new StepString("yandex_url");
        public static readonly StepString siaopenstreet_url = new StepString("openstreet_url");
        public static readonly StepString siaogrn = new StepString("ogrn");
        public static readonly StepString siaokato = new StepString("okato");
        public static readonly StepString siachief = new StepString("chief");
        public static readonly StepString siaemail = new StepString("email");
        public static readonly StepString siaphone = new StepString("phone");
        public static readonly StepString siafax = new StepString("fax");
        public static readonly StepString siatime_zone = new StepString("time_zone");
        public static readonly StepString sipBranch = new StepString("Branch");

        /// <summary>
        /// The getters cast whatever Fields returns for these keys. The field registered under each
        /// name must therefore be of the property's type, or the cast throws InvalidCastException.
        /// </summary>
        public const string aFerMoID = "FerMoID";
        public const string aActive = "Active";
        public const string aid = "id";
        public const string aoid = "oid";
        public const string aparent_id = "parent_id";
        public const string ais_dept = "is_dept";
        public const string acode = "code";
        public const string aname = "name";
        public const string ashort_name = "short_name";
        public const string aregion_code = "region_code";
        public const string acity_code = "city_code";
        public const string astreet_code = "street_code";
        public const string ahouse = "house";
        public const string abuilding = "building";
        public const string acorpus = "corpus";
        public const string alongitude = "longitude";
        public const string alatitude = "latitude";
        public const string agoogle_url = "google_url";
        public const string ayandex_url = "yandex_url";
        public const string aopenstreet_url = "openstreet_url";
        public const string aogrn = "ogrn";
        public const string aokato = "okato";
        public const string achief = "chief";
        public const string aemail = "email";
        public const string aphone = "phone";
        public const string afax = "fax";
        public const string atime_zone = "time_zone";
        public const string pBranch = "Branch";
        public const string ObjectDescription = "Медицинская организация (ФЭР)";
        public const string _Entity = "AKUZ.FER_MO";

        #region Property
#region Standard

        #region descr

        #region FerMoID
        /// <summary>
        /// Returns the GuidField wrapper itself, so callers read or change the value through it.
        /// There is no setter, so the wrapper cannot be swapped.
        /// </summary>
        public GuidField FerMoID
        {
            get { return (GuidField)Fields[aFerMoID]; }
        }

        #endregion FerMoID

        #region Active
        public BoolField Active
        {
            get { return (BoolField)Fields[aActive]; }
        }

        #endregion Active

        #region id
        public StringField id
        {
            get { return (StringField)Fields[aid]; }
        }

        #endregion id

        #region oid
        public StringField oid
        {
            get { return (StringField)Fields[aoid]; }
        }

        #endregion oid

        #region parent_id
        public StringField parent_id
        {
            get { return (StringField)Fields[aparent_id]; }
        }

        #endregion parent_id

        #region is_dept
        /// <summary>
        /// is_dept is a BoolField like Active; every other attribute apart from FerMoID is a
        /// StringField.
        /// </summary>
        public BoolField is_dept
        {
            get { return (BoolField)Fields[ais_dept]; }
        }

        #endregion is_dept

        #region code
        public StringField code
        {
            get { return (StringField)Fields[acode]; }
        }

        #endregion code

        #region name
        public StringField name
        {
            get { return (StringField)Fields[aname]; }
        }

        #endregion name

        #region short_name
        public StringField short_name
        {
            get { return (StringField)Fields[ashort_name]; }
        }

        #endregion short_name

        #region region_code
        public StringField region_code
        {
            get { return (StringField)Fields[aregion_code]; }
        }

        #endregion region_code

        #region city_code
        public StringField city_code
        {
            get { return (StringField)Fields[acity_code]; }
        }

        #endregion city_code

        #region street_code
        public StringField street_code
        {
            get { return (StringField)Fields[astreet_code]; }
        }

        #endregion street_code

        #region house
        public StringField house
        {
            get { return (StringField)Fields[ahouse]; }
        }

        #endregion house

        #region building
        public StringField building
        {
            get { return (StringField)Fields[abuilding]; }
        }

        #endregion building

        #region corpus
        public StringField corpus
        {
            get { return (StringField)Fields[acorpus]; }
        }

        #endregion corpus

        #region longitude
        /// <summary>
        /// Coordinates are held as text, so nothing in this class checks that longitude or latitude
        /// is numeric or in range.
        /// </summary>
        public StringField longitude
        {
            get { return (StringField)Fields[alongitude]; }
        }

        #endregion longitude

        #region latitude
        public StringField latitude
        {
            get { return (StringField)Fields[alatitude]; }
        }

        #endregion latitude

        #region google_url
        public StringField google_url
        {
            get { return (StringField)Fields[agoogle_url]; }
        }

        #endregion google_url

        #region yandex_url
        public StringField yandex_url
        {
            get { return (StringField)Fields[ayandex_url]; }
        }

        #endregion yandex_url

        #region openstreet_url
        public StringField openstreet_url
        {
            get { return (StringField)Fields[aopenstreet_url]; }
        }

        #endregion openstreet_url

        #region ogrn
        public StringField ogrn
        {
            get { return (StringField)Fields[aogrn]; }
        }

        #endregion ogrn

        #region okato
        public StringField okato
        {
            get { return (StringField)Fields[aokato]; }
        }

        #endregion okato

        #region chief
        public StringField chief
        {
            get { return (StringField)Fields[achief]; }
        }

        #endregion chief

        #region email
        public StringField email
        {
            get { return (StringField)Fields[aemail]; }
        }

        #endregion email

        #region phone
        public StringField phone
        {
            get { return (StringField)Fields[aphone]; }
        }

        #endregion phone

        #region fax
        public StringField fax
        {
            get { return (StringField)Fields[afax]; }
        }

        #endregion fax

        #region time_zone
        public StringField time_zone
        {
            get { return (StringField)Fields[atime_zone]; }
        }

        #endregion time_zone

        #region Branch
        /// <summary>
        /// Unlike the attribute properties, Branch reads and writes the field's Value and casts it
        /// to BRANCH. A null Value yields null, and a Value of another type throws
        /// InvalidCastException.
        /// </summary>
        public BRANCH Branch
        {
            get { return (BRANCH)Fields[pBranch].Value; }
            set { Fields[pBranch].Value = value; }
        }

        #endregion Branch

        #endregion descr
#endregion

        #endregion Property

        #region GetInstance
        /// <summary>
        /// With no apartment, this calls the inherited static GetInstance(_Entity, isNew);
        /// otherwise it asks that apartment. Either result is cast to FER_MO. GetInstance() with no
        /// arguments binds to this overload, because primaryKey in the other overload has no
        /// default.
        /// </summary>
        public static FER_MO GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (FER_MO)GetInstance(_Entity, isNew);
            return (FER_MO)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Uses the same apartment rule, but looks up by key. A key whose static type is bool binds
        /// to the isNew overload instead, so such a key must be passed as object to reach this one.
        /// </summary>
        public static FER_MO GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (FER_MO)GetInstance(_Entity, primaryKey);
            return (FER_MO)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion GetInstance

        #region DefineCommands
        /// <summary>
        /// Overrides the base without calling it, so nothing the base would add is added.
        /// Collection is left as it was, whatever bo, context or requestType hold.
        /// </summary>
        public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, PriteTra.CommandsRequestType requestType)
        {

        }
        #endregion DefineCommands

    }
}
