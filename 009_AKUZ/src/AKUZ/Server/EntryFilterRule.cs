/*
 * Base for rules whose entry filter is parsed on first use: both properties call the subclass's
 * InitializeFilter while requiredAttributes is still null, and later reads return the stored lexem
 * and attribute paths.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Threading;
using PriteTra.Expression;
using VCLib.Expressions;

namespace AKUZ.Server
{
    internal abstract class EntryFilterRule
    {
        protected static Locker<Guid> locker = new Locker<Guid>();

        protected Lexem entryFilterLexem = null;

        protected PathsCollection requiredAttributes = null;

        public Lexem EntryFilterLexem
        {
            get
            {
                // The check is on requiredAttributes, not the lexem, so a rule whose filter is
                // empty or unreadable keeps a null lexem and does not run initialization again.
                if (requiredAttributes == null)
                {
                    this.InitializeFilter();
                }

                return entryFilterLexem;
            }
        }

        internal PathsCollection RequiredAttributes
        {
            get
            {
                if (requiredAttributes == null)
                {
                    this.InitializeFilter();
                }

                return requiredAttributes;
            }
        }

        protected abstract void InitializeFilter();
    }
}
