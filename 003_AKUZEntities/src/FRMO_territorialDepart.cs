/*
 * Maps one record of the AKUZ.FRMO_territorialDepart entity onto the PriteTra field model. Each
 * typed property looks up its field in the inherited Fields collection by a name constant and
 * casts it; the FRMO_mo reference and the three child lists use the same lookup. Objects come from
 * the static GetInstance overloads, and the framework rebuilds the concrete type through the
 * KernelGetObject overrides. Initialize stamps a creation time and a starting status. Validation
 * has two matched halves: GetRequiredAttributes reports the paths the check needs, and
 * InternalValidate requires the name and at least one building, then validates each building.
 */
using System; 
using AKUZ.Entities; 
using System.Runtime.Serialization; 
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Территориально-выделенные структурные подразделения
    /// </summary>
    [Serializable]
    public class FRMO_territorialDepart : AKUZDataObject
    {
        #region Constants
/// <summary>
/// Each constant is the key into Fields and has to match the attribute name, or the cast in the
/// matching property fails. The StepString fields below repeat these names as separate literals, so
/// a rename must change both.
/// </summary>
public const string aFrmoTerritorialDepartID = "FrmoTerritorialDepartID"; 
public const string amoTerritorialDepartName = "moTerritorialDepartName"; 
public const string amoTerritorialDepartId = "moTerritorialDepartId"; 
public const string acreateDate = "createDate"; 
public const string amodifyDate = "modifyDate"; 
public const string chObjectStatus = "ObjectStatus"; 
public const string pFrmoMo = "FrmoMo"; 
public const string cFrmoMoMarks = "FrmoMoMarks"; 
public const string cFrmoBuildingss = "FrmoBuildingss"; 
public const string cFrmoBuildings = "FrmoBuildings"; 

        /// <summary>
        /// Codes for the ObjectStatus choice; Initialize assigns the value equal to _1 to each new
        /// object.
        /// </summary>
        public static class _ObjectStatus
        {
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
            public const int _5 = 5;
        }
        #endregion

        #region Constructors
public FRMO_territorialDepart()
            : base(_Entity)
        {
        }

protected FRMO_territorialDepart(string DataName)
            : base(DataName)
        {
        }

protected FRMO_territorialDepart(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected FRMO_territorialDepart(
System.Runtime.Serialization.SerializationInfo info, 
System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
}

        /// <summary>
        /// Factory hook that returns this concrete class, so objects the base builds from a
        /// description, apartment and key can be cast back to FRMO_territorialDepart; the key-less
        /// overload below reuses this object's DataName.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new AKUZ.Entities.FRMO_territorialDepart(od, apartment, pkValue);
        }

        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new AKUZ.Entities.FRMO_territorialDepart(DataName);
        }

        #endregion

        #region Properties

        public GuidField FrmoTerritorialDepartID
        {
            get
            {
                return ((GuidField)(Fields[aFrmoTerritorialDepartID]));
            }
        }

        public StringField moTerritorialDepartName
        {
            get
            {
                return ((StringField)(Fields[amoTerritorialDepartName]));
            }
        }

        public StringField moTerritorialDepartId
        {
            get
            {
                return ((StringField)(Fields[amoTerritorialDepartId]));
            }
        }

        public DateTimeField createDate
        {
            get
            {
                return ((DateTimeField)(Fields[acreateDate]));
            }
        }

        public DateTimeField modifyDate
        {
            get
            {
                return ((DateTimeField)(Fields[amodifyDate]));
            }
        }

        public ChoiceField ObjectStatus
        {
            get
            {
                return ((ChoiceField)(Fields[chObjectStatus]));
            }
        }

        /// <summary>
        /// The getter casts the field's Value, so it yields null when nothing is set and throws if
        /// the stored object is not a FRMO_mo.
        /// </summary>
        public AKUZ.Entities.FRMO_mo FrmoMo
        {
            get
            {
                return (AKUZ.Entities.FRMO_mo)(Fields[pFrmoMo]).Value;
            }

            set
            {
                Fields[pFrmoMo].Value = value;
            }
        }

        public ChildList FrmoMoMarks
        {
            get
            {
                return ((ChildList)(Fields[cFrmoMoMarks]));
            }
        }

        public ChildList FrmoBuildingss
        {
            get
            {
                return ((ChildList)(Fields[cFrmoBuildingss]));
            }
        }

        public ChildList FrmoBuildings
        {
            get
            {
                return ((ChildList)(Fields[cFrmoBuildings]));
            }
        }

        #endregion

        #region Entity

        /// <summary>
        /// new hides the base member of the same name, so code reading ObjectDescription through a
        /// base-type reference gets the base value.
        /// </summary>
        public new const string ObjectDescription = "Территориально-выделенные структурные подразделения";

        public const string _Entity = "AKUZ.FRMO_territorialDepart";

        /// <summary>
        /// With a null apartment, creation goes through the static BaseObject.GetInstance,
        /// otherwise through the given apartment. Either result is cast directly, so another type
        /// throws InvalidCastException. A call with no arguments binds here with isNew = true,
        /// because the other overload has no default for its key.
        /// </summary>
        public static AKUZ.Entities.FRMO_territorialDepart GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (AKUZ.Entities.FRMO_territorialDepart)(PriteTra.Common.BaseObject.GetInstance(_Entity, isNew));
            }
            return (AKUZ.Entities.FRMO_territorialDepart)(apartment.GetInstance(_Entity, isNew));
        }

        /// <summary>
        /// Any argument typed as object, even a boxed bool, binds to this primary-key overload.
        /// </summary>
        public static AKUZ.Entities.FRMO_territorialDepart GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (AKUZ.Entities.FRMO_territorialDepart)(PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey));
            }
            return (AKUZ.Entities.FRMO_territorialDepart)(apartment.GetInstance(_Entity, primaryKey));
        }

        #endregion

        /// <summary>
        /// The base runs first, then createDate gets local time from DateTime.Now and ObjectStatus
        /// becomes 1, so these replace anything the base step put in those two fields.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            createDate.Value = DateTime.Now;
            ObjectStatus.Value = 1;
        }

        public static readonly PriteTra.Expression.StepString 
siaFrmoTerritorialDepartID = new PriteTra.Expression.StepString("FrmoTerritorialDepartID"),
siamoTerritorialDepartName = new PriteTra.Expression.StepString("moTerritorialDepartName"),
siamoTerritorialDepartId = new PriteTra.Expression.StepString("moTerritorialDepartId"),
siacreateDate = new PriteTra.Expression.StepString("createDate"),
siamodifyDate = new PriteTra.Expression.StepString("modifyDate"),
sichObjectStatus = new PriteTra.Expression.StepString("ObjectStatus"),
sipFrmoMo = new PriteTra.Expression.StepString("FrmoMo"),
sicFrmoMoMarks = new PriteTra.Expression.StepString("FrmoMoMarks"),
sicFrmoBuildingss = new PriteTra.Expression.StepString("FrmoBuildingss"),
sicFrmoBuildings = new PriteTra.Expression.StepString("FrmoBuildings");
  

        /// <summary>
        /// Adds paths only for a ValidationContext, on top of the base list. The building entry
        /// nests the required paths of AKUZ.FRMO_buildings under FrmoBuildingss, so each child's
        /// own check is covered. Keep this list in step with InternalValidate.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PriteTra.Expression.PathsCollection paths = base.GetRequiredAttributes(context);
            if (context is PriteTra.ValidationContext)
            {
                paths.Add(siamoTerritorialDepartName);
                paths.GetCollection(sicFrmoBuildingss).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.FRMO_buildings", context));
            }
            return paths;
        }

        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            PriteTra.Common.ValidateErrorsCollection result = base.InternalValidate(context);
            // With a null context none of the checks run and only the base errors are returned.
            if (context != null)
            {
                if (moTerritorialDepartName.IsNull)
                {
                    result[this, siamoTerritorialDepartName] = "Обязательное поле";
                }
                // An empty list is reported on the list path itself, and the loop below then has
                // nothing to check.
                if (FrmoBuildingss.Count == 0)
                {
                    result[this, sicFrmoBuildingss] = "Обязательное поле";
                }
                // Each item is cast to FRMO_buildings, so an item of another type throws. Errors
                // from every child are joined into this result rather than stopping at the first.
                foreach (AKUZ.Entities.FRMO_buildings item in FrmoBuildingss)
                {
                    result.Join(item.Validate(context));
                }
            }
            return result;
        }

        /// <summary>
        /// The body is empty and does not call the base, so this entity defines no commands here.
        /// </summary>
        public override void DefineCommands(PriteTra.Common.CommandCollection collection, PriteTra.Common.BaseObject bo, string context, PriteTra.CommandsRequestType requestType)
        {
}
    }
}
