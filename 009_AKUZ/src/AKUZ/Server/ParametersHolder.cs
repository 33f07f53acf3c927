/*
 * Resolves session-wide request parameters such as the current post, worker, branch, organization
 * and storage for expressions. SetProperties registers a constant operand under each step name in
 * the inherited table. GetRequestAttribute first asks the base holder and falls back to the local
 * configuration only when that lookup yields null. The configuration values are read on each call
 * rather than stored in the table.
 */
namespace AKUZ.Server
{
using System;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Server;
using PriteTra.Common;
using PriteTra.Server.Holders;
using PriteTra.Common.Holders;
using PriteTra.Expression;
using PriteTra.Processes.LowLevel;
using VCLib.Diagnostics.Configuration;

	/// <summary>
	/// Adds the step names below to the common parameters holder, which it extends, and resolves
	/// them from the local configuration.
	/// </summary>
	public class ParametersHolder: PriteTra.Common.Holders.ParametersHolder
	{
	    #region Методы 

		#region public

		/// <summary>
		/// Each StepString wraps the name under which the parameter is registered and compared in
		/// the lookup below.
		/// </summary>
		public static readonly StepString StepCurrentPost = new StepString("CURRENT_POST");

		public static readonly StepString StepCurrentWorker = new StepString("CURRENT_WORKER");

        public static readonly StepString StepCurrentDivision = new StepString("CURRENT_DIVISION");

		public static readonly StepString StepCurrentLpu = new StepString("CURRENT_LPU");

		public static readonly StepString StepCurrentLpuMain = new StepString("CURRENT_LPU_MAIN");

		public static readonly StepString StepCurrentOrganization = new StepString("CURRENT_ORGANIZATION");

		public static readonly StepString StepCurrentStorage = new StepString("CURRENT_STORAGE");
        
		public static readonly StepString StepCurrentStorageMarkId = new StepString("CURRENT_STORAGE_MARK_ID");

        #endregion //public
        #region internal

        /// <summary>
        /// Puts a fresh ConstOperand into the inherited table for every step declared here,
        /// replacing any entry already held under that name.
        /// </summary>
        internal void SetProperties()
        {
			this.innerHashtable[StepCurrentPost.Name] = new ConstOperand();
			this.innerHashtable[StepCurrentWorker.Name] = new ConstOperand();
            this.innerHashtable[StepCurrentDivision.Name] = new ConstOperand();
            this.innerHashtable[StepCurrentLpuMain.Name] = new ConstOperand();
			this.innerHashtable[StepCurrentLpu.Name] = new ConstOperand();
			this.innerHashtable[StepCurrentStorage.Name] = new ConstOperand();
            this.innerHashtable[StepCurrentOrganization.Name] = new ConstOperand();
            this.innerHashtable[StepCurrentStorageMarkId.Name] = new ConstOperand();

        }

        /// <summary>
        /// Åñëè ïàðàìåòð åùå íå çàãðóæåí, òî çàãðóæàåì åãî
        /// </summary>
		public override object GetRequestAttribute(ILexem step)
		{
		    // A non-null value from the base holder always wins, so the configuration fallback
		    // below is reached only when that lookup gives null.
		    object res = base.GetRequestAttribute(step);
			if (res == null)
			{
				// Steps are matched with Equals in turn; the first match returns at once, and a
				// step that matches none keeps the null from the base holder.
				if (StepCurrentPost.Equals(step))
				{
					return AKUZ.Entities.LocalConfiguration.CurrentPost?.PrimaryKey;
				}
				else if (StepCurrentWorker.Equals(step))
				{
					return AKUZ.Entities.LocalConfiguration.CurrentPost?.Worker?.PrimaryKey;
				}
                else if (StepCurrentDivision.Equals(step))
                {
                    return AKUZ.Entities.LocalConfiguration.CurrentPost?.Worker?.PrimaryKey;
                }
				else if (StepCurrentLpu.Equals(step))
				{
					// The branch and its main branch are read without null checks, so the
					// configuration must have them set before these steps are asked for.
					return AKUZ.Entities.LocalConfiguration.Branch.PrimaryKey;
				}
				else if (StepCurrentLpuMain.Equals(step))
				{
					return AKUZ.Entities.LocalConfiguration.Branch.LpuMain.PrimaryKey;
				}
				else if (StepCurrentOrganization.Equals(step))
				{
					return AKUZ.Entities.LocalConfiguration.Organization?.PrimaryKey;
				}
				else if (StepCurrentStorage.Equals(step))
				{
					return AKUZ.Entities.LocalConfiguration.Storage?.PrimaryKey;
				}
			}
	 
            // The storage mark step has no fallback here and stays null when the base holder has
            // nothing.
            return res;
		}
		
		#endregion //internal
	    #endregion //Методы
}
}
