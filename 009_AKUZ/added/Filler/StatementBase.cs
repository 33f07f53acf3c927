/*
 * An abstract base that requires subclasses to supply a label and left, result and right paths.
 */
using ecef01f4c8b14b4a8ac8781102252cd9;
using PriteTra.Expression;

namespace StatementModel
{
    internal abstract class StatementBase
    {
        public abstract string Label { get; }

        public abstract Path LeftPath { get; }

        public abstract Path ResultPath { get; }

        public abstract Path RightPath { get; }

        /// <summary>
        /// Unless overridden, this returns default(ExecutionMode), which is dj.
        /// </summary>
        public virtual ExecutionMode Metadata { get; }
    }
}
