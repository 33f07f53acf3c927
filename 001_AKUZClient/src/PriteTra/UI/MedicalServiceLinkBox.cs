/*
 * A link box for medical services that matches typed text as a prefix of the code, the name or any
 * linked search word, combined with OR; the constructor taking needEng also uppercases and passes
 * typed text through RusToLat while typing.
 */
using System;
using VCLib.SDProcessing;
using VCLib.Crypto;
using PriteTra.Client;
using PriteTra.Requests;
using PriteTra.Objects;
using PriteTra.Common;
using System.Windows.Forms;
using PriteTra.Common.SystemContext;
using VCLib.Entities;
using VCLib.WinForms;
using VCLib.WinForms.Controls;
using PELVETEC;
using Recipe.Common;
using AKUZ.Entities;
using PriteTra.Expression;

namespace PriteTra.UI
{
    public class MedicalServiceLinkBox : VCLibLinkBox
    {
        private bool needEng = false;

        public MedicalServiceLinkBox()
        {   
            SetSearchPath(new Path(MEDICAL_SERVICE.siaCode), new Path(MEDICAL_SERVICE.siaName));
            DisplayLexem = new Path(BaseObject.SSDisplayName);
            OnCustomSearch += this_OnCustomSearch;
        }
        /// <summary>
        /// A call with no arguments binds to the parameterless constructor, so the KeyUp wiring
        /// happens only when an argument is passed explicitly.
        /// </summary>
        public MedicalServiceLinkBox(bool needEng = false) : this()
        {
            this.needEng = needEng;

            if (needEng)
            {
                textBox.KeyUp += tbText_KeyUp;
            }
        }

        /// <summary>
        /// "KT" yields Code LIKE "KT%" OR Name LIKE "KT%" OR a linked word whose SearchWord is LIKE
        /// "KT%". Empty text leaves Condition null. Unlike the KeyUp handler, a leading "*" gets no
        /// special treatment here.
        /// </summary>
        private void this_OnCustomSearch(object sender, CustomSearchEventArgs e)
        {
            string txt = e.SearchText.Trim();
            if (txt.Length > 0)
            {
                    e.Condition = new Criteria(ConditionType.Or);
                    e.Condition.Add(new Criterion(MEDICAL_SERVICE.siaCode, new ConstOperand(txt + "%"), CriterionOperator.Like));
                    e.Condition.Add(new Criterion(MEDICAL_SERVICE.siaName, new ConstOperand(txt + "%"), CriterionOperator.Like));

                    CriterionChildExists cce = new CriterionChildExists();
                    cce.Path = new Path(MEDICAL_SERVICE.sicMedicalServiceWords);
                    cce.EntityName = MEDICAL_SERVICE_WORD._Entity;
                    cce.Condition = new Criterion(new Path(MEDICAL_SERVICE_WORD.siaSearchWord), new ConstOperand(txt + "%"), CriterionOperator.Like);
                    e.Condition.Add(cce);
            }
        }

        private void tbText_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (EnteredText.Length > 0 && !EnteredText.StartsWith("*"))
                {
                    EnteredText = EnteredText.ToUpper().RusToLat(false);
                }

                // The caret is moved to the end even when the text was left unchanged.
                textBox.SelectionStart = EnteredText.Length;
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }
    }
}
