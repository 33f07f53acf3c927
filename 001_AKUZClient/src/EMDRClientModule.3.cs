/*
 * Supplies the EMD processing client module with a loaded-state check, a timestamp comparison and
 * a recursive rewriter for query criteria trees. CheckActualityPsr runs a named process and
 * compares the single timestamp it returns with a caller's date. AddPathToCriteria walks a
 * criteria tree and replaces selected path or step operands with the result of combining them with
 * a given path. It tracks sub-query depth through ownerQueryLevel, which each exists-style node or
 * query value raises by one for its inner condition.
 */
using System;
using System.Windows.Forms;
using VCLib.Common;
using VCLib.Client;
using VCLib.Crypto;
using VCLib.Entities;
using VCLib.Expressions;
using VCLib.Expressions.Client;
using AKUZ.Entities;
using AKUZ.Common;
using PriteTra;
using PriteTra.Client.ClientElements;
using PriteTra.Expression;
using PriteTra.Expression.Client;
using PriteTra.Security;
using System.Security.Cryptography.X509Certificates;

namespace AKUZ.Client
{
    /// <summary>
    /// Класс модуля, содержащего элементы для процессинга ЕМД
    /// </summary>
    internal partial class EMDRClientModule : ClientModuleBase, ICommandsProvider
    {
        /// <summary>
        /// Asks the module processor whether the module registered under Key is loaded; the check
        /// runs on every read and nothing is cached.
        /// </summary>
        internal static bool IsLoaded
        {
            get
            {
                return PriteTra.Client.ClientModules.ClientModulesProcessor.IsModuleLoaded(Key);
            }
        }

        /// <summary>
        /// Returns true when no timestamp is held for key, or when one is held and changeDate
        /// equals it exactly; a held timestamp with a null or different changeDate gives false. For
        /// example, held 10:00 with changeDate 10:00 gives true, and held 10:00 with changeDate
        /// 10:05 gives false.
        /// </summary>
        public static bool CheckActualityPsr(string key, DateTime? changeDate)
        {
            Process process = new Process("TimeStampHolderCheck");
            // The key is passed as a one-element array, and only the first element of the returned
            // nullable DateTime array is used.
            process.SetParameterValue("Key", new string[] { key });
            object res = (process.Run()[process] as DateTime?[])[0];
            if (res != null)
            {
                if (changeDate == null) return false;
                if (changeDate.Equals(((DateTime?)res).Value))
                    return true;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Each criterion has at most one operand rewritten, after which the method returns.
        /// ownerQueryLevel is 0 for the outer query, and at that level the left side (Exp1) is
        /// rewritten. Inside nested conditions only right-side (Exp2) paths whose OwnerQueryLevel
        /// equals the current level are rewritten, so paths tied to other query levels stay
        /// unchanged.
        /// </summary>
        public static void AddPathToCriteria(Path pathToAdd, Lexem criteria, int ownerQueryLevel = 0)
        {
            var crit = criteria as Criterion;
            if (crit != null)
            {
                if (ownerQueryLevel == 0)
                {
                    var pathBase = crit.Exp1 as Path;
                    if (pathBase != null)
                    {
                        // The operand is replaced by whatever pathToAdd.Add(true, ...) builds from
                        // the existing path.
                        crit.Exp1 = pathToAdd.Add(true, pathBase);
                        return;
                    }
                    var stepBase = crit.Exp1 as Step;
                    if (stepBase != null)
                    {
                        crit.Exp1 = pathToAdd.Add(true, stepBase);
                        return;
                    }
                    // For an arithmetic left side only Operand1 is considered; if it is neither a
                    // path nor a step, the criterion is left as it is.
                    var mathOperator = crit.Exp1 as MathOperator;
                    if (mathOperator != null)
                    {
                        pathBase = mathOperator.Operand1 as Path;
                        if (pathBase != null)
                        {
                            mathOperator.Operand1 = pathToAdd.Add(true, pathBase);
                            return;
                        }
                        stepBase = mathOperator.Operand1 as Step;
                        if (stepBase != null)
                        {
                            mathOperator.Operand1 = pathToAdd.Add(true, stepBase);
                            return;
                        }
                    }
                    else
                    {
                        // A query value has its Value rebuilt from its first element, and then its
                        // own condition is walked one level deeper, so the paths in that condition
                        // are handled as belonging to a sub-query.
                        var qw = crit.Exp1 as QueryValue;
                        if (qw != null)
                        {
                            pathBase = qw.Value[0] as Path;
                            if (pathBase != null)
                            {
                                qw.Value = pathToAdd.Add(true, pathBase);
                            }
                            else
                            {
                                stepBase = qw.Value[0] as Step;
                                if (stepBase != null)
                                {
                                    qw.Value = pathToAdd.Add(true, stepBase);
                                }
                            }
                            AddPathToCriteria(pathToAdd, (Lexem)qw.Condition, ++ownerQueryLevel);
                            return;
                        }
                    }
                }
                else
                {
                    // Below level 0 the left side is never touched.
                    var pathBase = crit.Exp2 as Path;
                    if (pathBase != null)
                    {
                        if (ownerQueryLevel == pathBase.OwnerQueryLevel)
                        {
                            // The new path is given the current level, which is the same level the
                            // replaced path carried.
                            crit.Exp2 = pathToAdd.Add(true, pathBase);
                            ((Path)crit.Exp2).OwnerQueryLevel = ownerQueryLevel;
                            return;
                        }
                    }
                    else
                    {
                        // This branch looks for the operator in Exp2 and rewrites its Operand2.
                        var mathOperator = crit.Exp2 as MathOperator;
                        if (mathOperator != null)
                        {
                            pathBase = mathOperator.Operand2 as Path;
                            if (pathBase != null)
                                if (ownerQueryLevel == pathBase.OwnerQueryLevel)
                                {
                                    mathOperator.Operand2 = pathToAdd.Add(true, pathBase);
                                    ((Path)mathOperator.Operand2).OwnerQueryLevel = ownerQueryLevel;
                                    return;
                                }
                        }
                    }
                }
            }
            else
            {
                var cce = criteria as CriterionChildExists;
                if (cce != null)
                {
                    // The child-exists path is rewritten only at the outer level and only when its
                    // OwnerQueryLevel is 0; a value that is not a Path is cast to Step, and that
                    // cast throws if it is neither.
                    if (ownerQueryLevel == 0)
                    {
                        var pathBase = cce.Path as Path;
                        if (pathBase != null)
                        {
                            if (pathBase.OwnerQueryLevel == 0)
                            {
                                cce.Path = pathToAdd.Add(true, pathBase);
                            }
                        }
                        else
                        {
                            cce.Path = pathToAdd.Add(true, (Step)cce.Path);
                        }
                    }
                    // The child condition is walked one level deeper at any level, so nested
                    // exists criteria keep raising the count, for example from 0 to 1 to 2.
                    AddPathToCriteria(pathToAdd, (Lexem)cce.Condition, ++ownerQueryLevel);
                    return;
                }

                var not = criteria as Not;
                if (not != null)
                {
                    // The inner lexem is walked at the current nesting level, since a negation
                    // adds no sub-query.
                    AddPathToCriteria(pathToAdd, (Lexem)not.InnerLexem, ownerQueryLevel);
                    return;
                }

                // An exists criterion changes nothing itself and only raises the level for its
                // condition.
                var ce = criteria as CriterionExists;
                if (ce != null)
                {
                    AddPathToCriteria(pathToAdd, (Lexem)ce.Condition, ++ownerQueryLevel);
                    return;
                }

                // A group passes the same level to each child, and any other lexem type is left
                // unchanged.
                var crits = criteria as Criteria;
                if (crits != null)
                {
                    foreach (Lexem child in crits.Childs)
                        AddPathToCriteria(pathToAdd, child, ownerQueryLevel);
                }
            }
        }
    }
}
