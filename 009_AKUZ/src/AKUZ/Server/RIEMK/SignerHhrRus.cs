/*
 * Resolves a string key to an EHR record id paired with the current reference-book version id, and
 * caches each successful result in a thread-safe dictionary. The indexer looks up the record by
 * code or by numeric id, depending on the configured step. GetReference wraps that pair into a
 * dynamic object with "$" and "@version" entries.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Dynamic;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra.Expression;

namespace AKUZ.Server.RIEMK;

internal class SignerHhrRus
{
    private readonly string entityName;
    private readonly string attribute;
    private readonly Step step;
    private readonly string entityForVersion;
    /// <summary>
    /// Cache keyed by lookup key. Failed lookups are not stored, so they are retried on every
    /// access.
    /// </summary>
    private readonly ConcurrentDictionary<string, (int idEhr, string refBookVersionId)> EhrRus;
    public SignerHhrRus(string entityName, string attribute, Step step, string entityForVersion)
    {
        this.entityName = entityName;
        this.attribute = attribute;
        this.step = step;
        EhrRus = new ConcurrentDictionary<string, (int idEhr, string refBookVersionId)>();
        this.entityForVersion = entityForVersion;
    }

    public (int idEhr, string refBookVersionId) this[string key]
    {
        get
        {
            if (EhrRus.TryGetValue(key, out var temp))
            {
                return temp;
            }
            // The version id is fetched before the record lookup, even when the record later turns
            // out to be missing.
            var processGetActualRefBookVersionId = GetEhrRusRefBookIDProcess.Create(entityForVersion, attribute, false);
            string refBookVersionId = processGetActualRefBookVersionId.Run()[processGetActualRefBookVersionId] as string;
            EHRDataObject ehrRus = null;

            // If step matches neither "CodeEHR" nor "IdEHR", ehrRus stays null and the result is
            // (-1, null). For "IdEHR" the key must parse as an Int32, or Convert.ToInt32 throws.
            if (step.Equals(new StepString("CodeEHR")))
            {
                ehrRus = GetEhrProcess.GetEhr(entityForVersion, attribute, key);
            }
            else if (step.Equals(new StepString("IdEHR")))
            {
                ehrRus = GetEhrProcess.GetEhr(entityForVersion, attribute, Convert.ToInt32(key));
            }

            if (ehrRus == null)
            {
                return (-1, null);
            }

            var idEhr = (int)ehrRus.GetAttribute(new StepString("IdEHR"));

            // If another thread added the key first, TryAdd keeps that stored value, but this call
            // still returns its own pair.
            EhrRus.TryAdd(key, (idEhr, refBookVersionId));

            return (idEhr, refBookVersionId);
        }
        private set => EhrRus.TryAdd(key, value);
    }
    public object GetReference(string key, bool toString = true)
    {
        var (idEhr, refBookVersionId) = this[key];
        dynamic obj = new ExpandoObject();
        var ruleContainer = obj as IDictionary<string, object>;
        if (toString)
        {
            // For example, idEhr 42 gives "$" = "42", and a missing record gives "-1" with a null
            // version.
            ruleContainer["$"] = idEhr.ToString();
        }
        else
        {
            ruleContainer["$"] = idEhr;
        }

        ruleContainer["@version"] = refBookVersionId;

        return obj;
    }
}
