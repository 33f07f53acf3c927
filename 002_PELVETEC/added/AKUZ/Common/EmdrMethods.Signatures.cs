using System;
using System.Collections.Generic;
using AKUZ.Entities;

namespace AKUZ.Common
{
    public static partial class EmdrMethods
    {
        /// <summary>
        /// Prefills the signatures that the note's document type asks for (its SIGN_ROLEs, each at least Min times) on
        /// the note's file, as CardNoteSignaturesForm adds one: sign type, role code and name, the organisation and its
        /// OGRN, the note's name; created at date. A role's rows already on the file count. The rows get no post: the
        /// signer's is filled when signing. No file or no document type: nothing. The flag: the client's callers pass
        /// true and the server's false; no file shows what it changes, so it takes no part.
        /// </summary>
        public static void PrefillCardNoteSignatures(CARD_NOTE cardNote, DateTime date, bool flag)
        {
            CARD_NOTE_FILE file = cardNote.CardNoteFile;
            if (file == null || cardNote.EmdrDocType == null)
                return;

            // Rows counted by sign type and role code, the key CardNoteSignaturesForm uses.
            var counts = new Dictionary<string, int>();
            foreach (CARD_NOTE_SIGNATURE sign in file.CardNoteSignatures)
            {
                string key = sign.SignType.Value.ToString() + sign.RoleCode.Value;
                counts[key] = counts.TryGetValue(key, out int count) ? count + 1 : 1;
            }

            LPU_MAIN lpuMain = cardNote.Division != null && cardNote.Division.Branch != null ? cardNote.Division.Branch.LpuMain : null;
            foreach (SIGN_ROLE role in cardNote.EmdrDocType.SignRoles)
            {
                if (role.EhrRus == null || role.Min.IsNull)
                    continue;
                string key = role.SignType.Value.ToString() + role.EhrRus.CodeEHR.Value;
                counts.TryGetValue(key, out int have);
                for (int i = have; i < role.Min.Value; i++)
                {
                    CARD_NOTE_SIGNATURE sign = (CARD_NOTE_SIGNATURE)file.CardNoteSignatures.AddNewChild();
                    sign.SignType.Value = role.SignType.Value;
                    sign.RoleCode.Value = role.EhrRus.CodeEHR.Value;
                    sign.RoleName.Value = role.EhrRus.NameEHR.Value;
                    if (lpuMain != null)
                    {
                        sign.Organization.Value = lpuMain.Name.Value;
                        sign.Ogrn.Value = lpuMain.OGRNCode.Value;
                    }
                    sign.Name.Value = cardNote.Name.Value;
                    sign.CreateDateTime.Value = date;
                }
            }
        }
    }
}
