/*
 * Maps one record of the AKUZ.FRMO_tpgg entity. Typed properties over the inherited Fields
 * collection cover the key, the year, two visit counts and a guid string, plus a reference to a
 * FRMO_mo. Instances come from the GetInstance overloads and the KernelGetObject factories. The
 * class has no Initialize or validation overrides. Its own logic is DefineCommands, which
 * registers an open-form command and a load command for the entity.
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
    /// Сведения о плановом объеме по ТПГГ
    /// </summary>
    [Serializable]
    public class FRMO_tpgg : AKUZDataObject
    {
        #region Constants
/// <summary>
/// Attribute names used as keys into Fields. The StepString literals below must stay equal to them.
/// </summary>
public const string aFrmoTpggID = "FrmoTpggID"; 
public const string ayear = "year"; 
public const string avisitCount = "visitCount"; 
public const string avisitOms = "visitOms"; 
public const string aguid = "guid"; 
public const string pFrmoMo = "FrmoMo"; 
        #endregion

        #region Constructors
public FRMO_tpgg()
            : base(_Entity)
        {
        }

protected FRMO_tpgg(string DataName)
            : base(DataName)
        {
        }

protected FRMO_tpgg(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected FRMO_tpgg(
System.Runtime.Serialization.SerializationInfo info, 
System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
}

        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new AKUZ.Entities.FRMO_tpgg(od, apartment, pkValue);
        }

        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new AKUZ.Entities.FRMO_tpgg(DataName);
        }

        #endregion

        #region Properties

        public GuidField FrmoTpggID
        {
            get
            {
                return ((GuidField)(Fields[aFrmoTpggID]));
            }
        }

        /// <summary>
        /// year, visitCount and visitOms are IntFields, and this class applies no range check to
        /// any of them.
        /// </summary>
        public IntField year
        {
            get
            {
                return ((IntField)(Fields[ayear]));
            }
        }

        public IntField visitCount
        {
            get
            {
                return ((IntField)(Fields[avisitCount]));
            }
        }

        public IntField visitOms
        {
            get
            {
                return ((IntField)(Fields[avisitOms]));
            }
        }

        /// <summary>
        /// Distinct from the GuidField key: this field holds text and is read as a StringField.
        /// </summary>
        public StringField guid
        {
            get
            {
                return ((StringField)(Fields[aguid]));
            }
        }

        /// <summary>
        /// The getter casts the field's Value to FRMO_mo, so an unset reference yields null.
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

        #endregion

        #region Entity

        public new const string ObjectDescription = "Сведения о плановом объеме по ТПГГ";

        public const string _Entity = "AKUZ.FRMO_tpgg";

        /// <summary>
        /// A null apartment selects the static BaseObject.GetInstance, otherwise the apartment
        /// creates the object. The result is cast directly to FRMO_tpgg.
        /// </summary>
        public static AKUZ.Entities.FRMO_tpgg GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (AKUZ.Entities.FRMO_tpgg)(PriteTra.Common.BaseObject.GetInstance(_Entity, isNew));
            }
            return (AKUZ.Entities.FRMO_tpgg)(apartment.GetInstance(_Entity, isNew));
        }

        public static AKUZ.Entities.FRMO_tpgg GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (AKUZ.Entities.FRMO_tpgg)(PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey));
            }
            return (AKUZ.Entities.FRMO_tpgg)(apartment.GetInstance(_Entity, primaryKey));
        }

        #endregion



        public static readonly PriteTra.Expression.StepString 
siaFrmoTpggID = new PriteTra.Expression.StepString("FrmoTpggID"),
siayear = new PriteTra.Expression.StepString("year"),
siavisitCount = new PriteTra.Expression.StepString("visitCount"),
siavisitOms = new PriteTra.Expression.StepString("visitOms"),
siaguid = new PriteTra.Expression.StepString("guid"),
sipFrmoMo = new PriteTra.Expression.StepString("FrmoMo");
  

        /// <summary>
        /// Does not call the base, so from this class the collection gets exactly these two
        /// entries. The first is the default open command: an OpenFormProcess built for this object
        /// and marked ProcessCommandPurpose.Open. The second, labelled "Загрузить", is created for
        /// the entity as a whole and runs the process named "DownloadFolder". The trailing strings
        /// of each call select an .ico file from VCLib.Client.
        /// </summary>
        public override void DefineCommands(PriteTra.Common.CommandCollection collection, PriteTra.Common.BaseObject bo, string context, PriteTra.CommandsRequestType requestType)
        {
            collection.AddToAll(PriteTra.Common.ProcessCommand.CreateForObjectDefault(PriteTra.Common.BaseObject.OpenFormCommandName, PriteTra.Processes.UI.OpenFormProcess.Create(this, false, context), PriteTra.Common.ProcessCommandPurpose.Open), "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");
            collection.AddToAll(PriteTra.Common.ProcessCommand.CreateForEntity("Загрузить", new VCLib.Common.Process("DownloadFolder")), "VCLib.Client", "VCLib.Client.Resources.arrow_down.ico");

        }
    }
}
