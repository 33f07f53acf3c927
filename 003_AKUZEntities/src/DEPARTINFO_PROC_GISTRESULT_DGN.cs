/*
 * Describes one diagnosis child of a DEPARTINFO_PROC_GISTRESULT record: a GUID key, a code with
 * its description, and a reference back to the owning result whose DepartinfoProcGistresultDgns
 * list holds it. It follows the same pattern as the parent. Typed properties read Fields by string
 * constant, GetInstance picks the apartment or the inherited factory, and KernelGetObject builds
 * this concrete class. It has no validation override; the parent's GetRequiredAttributes nests the
 * requirements registered under this entity's name.
 */
namespace AKUZ.Entities
{
    using PriteTra;
    using PriteTra.Common;
    using PriteTra.Common.Collections;
    using PriteTra.Common.Fields;
    using PriteTra.Description;
    using PriteTra.Expression;
    using System;
    using System.Data.Common;
    using System.Net.NetworkInformation;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Formatters.Binary;
    using System.Runtime.Serialization.Json;
    using System.Security;
    using System.Security.Cryptography;
    using System.Security.Principal;
    using System.Security.Policy;
    using System.Web;
    using System.Xml.Schema;
    
    
    [Serializable()]
    public class DEPARTINFO_PROC_GISTRESULT_DGN : AKUZDataObject
    {
        /// <summary>
        /// The a prefix marks attribute keys and the p prefix the parent reference; each must match
        /// its StepString below.
        /// </summary>
        public const string aDepartinfoProcGistresultDgnID = "DepartinfoProcGistresultDgnID";
        public const string aMkbCode = "MkbCode";
        public const string aMkbDesc = "MkbDesc";
        public const string pDepartinfoProcGistresult = "DepartinfoProcGistresult";
        public const string ObjectDescription = "Диагноз заболевания (состояния) по результатам прижизненного патолого-анатомического исследования";
        /// <summary>
        /// Must stay equal to the name the parent passes when nesting this child's required
        /// attributes, or those requirements no longer apply to it.
        /// </summary>
        public const string _Entity = "AKUZ.DEPARTINFO_PROC_GISTRESULT_DGN";
        
        /// <summary>
        /// The entity name is written out instead of using _Entity, so the two strings must change
        /// together.
        /// </summary>
        public DEPARTINFO_PROC_GISTRESULT_DGN() : 
                base("AKUZ.DEPARTINFO_PROC_GISTRESULT_DGN")
        {
        }
        
        protected DEPARTINFO_PROC_GISTRESULT_DGN(string DataName) : 
                base(DataName)
        {
        }
        
        protected DEPARTINFO_PROC_GISTRESULT_DGN(IObjectDescription od, Apartment apartment, object pkValue) : 
                base(od, apartment, pkValue)
        {
        }
        
        protected DEPARTINFO_PROC_GISTRESULT_DGN(SerializationInfo info, StreamingContext context) : 
                base(info, context)
        {
        }
        
        /// <summary>
        /// Returns a new object of this class bound to the given description, apartment and key.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new DEPARTINFO_PROC_GISTRESULT_DGN(od, apartment, pkValue);
        }
        
        protected override BaseObject KernelGetObject()
        {
            return new DEPARTINFO_PROC_GISTRESULT_DGN(this.DataName);
        }
        
        public GuidField DepartinfoProcGistresultDgnID
        {
            get
            {
                return ((GuidField)(this.Fields[aDepartinfoProcGistresultDgnID]));
            }
        }
        
        /// <summary>
        /// Code and description are separate string fields, and nothing here checks that they match
        /// each other.
        /// </summary>
        public StringField MkbCode
        {
            get
            {
                return ((StringField)(this.Fields[aMkbCode]));
            }
        }
        
        public StringField MkbDesc
        {
            get
            {
                return ((StringField)(this.Fields[aMkbDesc]));
            }
        }
        
        /// <summary>
        /// Reference to the owning result. The getter casts the stored Value and returns null when
        /// none is set.
        /// </summary>
        public DEPARTINFO_PROC_GISTRESULT DepartinfoProcGistresult
        {
            get
            {
                return ((DEPARTINFO_PROC_GISTRESULT)(this.Fields[pDepartinfoProcGistresult].Value));
            }
            set
            {
                this.Fields[pDepartinfoProcGistresult].Value = value;
            }
        }
        
        /// <summary>
        /// Without an apartment the inherited static factory is used; otherwise the apartment
        /// supplies the object, cast to this class.
        /// </summary>
        public static DEPARTINFO_PROC_GISTRESULT_DGN GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if ((apartment == null))
            {
                return ((DEPARTINFO_PROC_GISTRESULT_DGN)(GetInstance(_Entity, isNew)));
            }
            else
            {
                return ((DEPARTINFO_PROC_GISTRESULT_DGN)(apartment.GetInstance(_Entity, isNew)));
            }
        }
        
        /// <summary>
        /// Calling GetInstance() with no arguments resolves to the bool overload, because
        /// primaryKey here has no default.
        /// </summary>
        public static DEPARTINFO_PROC_GISTRESULT_DGN GetInstance(object primaryKey, Apartment apartment = null)
        {
            if ((apartment == null))
            {
                return ((DEPARTINFO_PROC_GISTRESULT_DGN)(GetInstance(_Entity, primaryKey)));
            }
            else
            {
                return ((DEPARTINFO_PROC_GISTRESULT_DGN)(apartment.GetInstance(_Entity, primaryKey)));
            }
        }
        
        /// <summary>
        /// Static path steps mirror the constants above for use as path segments and error keys.
        /// </summary>
        public static readonly StepString siaDepartinfoProcGistresultDgnID = new StepString("DepartinfoProcGistresultDgnID");
        
        public static readonly StepString siaMkbCode = new StepString("MkbCode");
        
        public static readonly StepString siaMkbDesc = new StepString("MkbDesc");
        
        public static readonly StepString sipDepartinfoProcGistresult = new StepString("DepartinfoProcGistresult");
    }
}
