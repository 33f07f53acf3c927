/*
 * Extends the storage holder so that storages load, for each kind of issue place, the path up to
 * the owning main LPU. It also takes the current responsible person from local configuration.
 */
using PriteTra.Expression;
using STOR.Entities;

namespace AKUZ.Entities
{
    public class PELVETECStorageHolder : StorageHolder
    {
        #region Constructors

        public PELVETECStorageHolder() : base()
        { 
        }

        #endregion

        /// <summary>
        /// Each added path casts the issue place to one subtype with StepAs and walks to the main
        /// LPU. An LPU place links directly, a branch place links through its branch, a division
        /// place goes division to branch to LPU, and a sentry place goes post to division to branch
        /// to LPU.
        /// </summary>
        protected override PathsCollection GetRequiredAttributes()
        {
            var result = base.GetRequiredAttributes();
            result.Add(new Path(
                STORAGE.sipIssuePlace,
                new StepAs("AKUZ.LPU_ISSUE_PLACE"),
                LPU_ISSUE_PLACE.sipLpuMain
            ));
            result.Add(new Path(
                STORAGE.sipIssuePlace,
                new StepAs("AKUZ.DIVISION_ISSUE_PLACE"),
                DIVISION_ISSUE_PLACE.sipDivision,
                DIVISION.sipBranch,
                BRANCH.sipLpuMain));
            result.Add(new Path(
                STORAGE.sipIssuePlace,
                new StepAs("AKUZ.BRANCH_ISSUE_PLACE"),
                BRANCH_ISSUE_PLACE.sipBranch,
                BRANCH.sipLpuMain
            ));
            result.Add(new Path(
                STORAGE.sipIssuePlace,
                new StepAs("AKUZ.SENTRY_ISSUE_PLACE"),
                SENTRY_ISSUE_PLACE.sipPost,
                RESOURCE.sipDivision,
                DIVISION.sipBranch,
                BRANCH.sipLpuMain
            ));
            return result;
        }
        /// <summary>
        /// Uses the responsible person of the configured current post, falls back to that of the
        /// configured storage, and returns null if neither is set.
        /// </summary>
        public override POST CurrentPost
        {
            get
            {
                var _post = LocalConfiguration.CurrentPost?.ResponsiblePerson;
                return _post ?? LocalConfiguration.Storage?.ResponsiblePerson;
            }
        }
    }
}
