/*
 * Collects text written by an XSLT transform, cuts it into lines and groups the lines into SQL
 * batches. A batch goes to the ExecCommand delegate when a separator line appears ("go" for
 * MSSQL2000, "--pgsql:go" for POSTGRE), and whatever remains goes on Flush or Dispose. With
 * noWhiteSpace, blank lines and leading and trailing blanks are dropped, and separator lines are
 * left out of the batches. Executed records whether any batch has been passed on.
 */
using System;
using System.IO;
using System.Text;
using System.Threading.Tasks;

namespace DBUtils {
    public class ExecStringWriter : TextWriter {
        /// <summary>
        /// Holds the current line's characters, including trailing blanks that are later cut at
        /// wsPos.
        /// </summary>
        public StringBuilder LineBuilder = new StringBuilder();
        /// <summary>
        /// Lines of the batch not yet executed, each ended by AppendLine.
        /// </summary>
        readonly StringBuilder BatchBuilder = new StringBuilder();
        /// <summary>
        /// UTF-16 little-endian without a byte order mark, created on first use; two threads may
        /// each create one, and either serves.
        /// </summary>
        private static volatile UnicodeEncoding m_encoding;
        readonly string _dialect;
        readonly ExecCommand execCommand;
        readonly bool _noWhiteSpace;
        /// <summary>
        /// The length of LineBuilder at which trailing blanks begin, or 0 when the line ends in
        /// content.
        /// </summary>
        int wsPos;
        public bool Executed;
        public delegate void ExecCommand(string command);
        public interface IIndexer { char this[int index] { get; } }
        public ExecStringWriter(string dialect, ExecCommand execCommand, bool noWhiteSpace = true, IFormatProvider formatProvider = null) : base(formatProvider) {
            _noWhiteSpace = noWhiteSpace;
            _dialect = dialect;
            this.execCommand = execCommand;
        }
        public override void Close() {
            Dispose(true);
        }
        protected override void Dispose(bool disposing) {
            if ( disposing ) {
                Flush();
            }
            base.Dispose(disposing);
        }
        public override System.Text.Encoding Encoding {
            get {
                if ( m_encoding == null ) {
                    m_encoding = new UnicodeEncoding(false, false);
                }
                return m_encoding;
            }
        }
        /// <summary>
        /// Single-character writes are unsupported; only string and char-array writes feed the line
        /// splitter.
        /// </summary>
        public override void Write(char value) {
            throw new NotSupportedException();
        }
        /// <summary>
        /// This struct and FromString let a single loop read characters from a char array or a
        /// string through the same IIndexer.
        /// </summary>
        struct FromCharArray : IIndexer {
            public char[] array;
            public char this[int index] { get { return array[index]; } }
        }
        struct FromString : IIndexer {
            public string array;
            public char this[int index] { get { return array[index]; } }
        }
        public override void Write(char[] buffer, int index, int count) {
            if ( buffer == null ) {
                throw new ArgumentNullException("buffer", "ArgumentNull_Buffer");
            }
            if ( index < 0 ) {
                throw new ArgumentOutOfRangeException("index", "ArgumentOutOfRange_NeedNonNegNum");
            }
            if ( count < 0 ) {
                throw new ArgumentOutOfRangeException("count", "ArgumentOutOfRange_NeedNonNegNum");
            }
            if ( buffer.Length - index < count ) {
                throw new ArgumentException("Argument_InvalidOffLen");
            }
            Write(new FromCharArray { array = buffer }, index, count);
        }
        public override void Write(string value) {
            Write(new FromString { array = value }, 0, value.Length);
        }
        /// <summary>
        /// Example with noWhiteSpace: "  SELECT 1  \r\n" skips the two leading spaces, stores
        /// "SELECT 1  " with wsPos 8, and at the CR adds "SELECT 1" to the batch. A CR followed by
        /// an LF in the same call is one break; an LF arriving in a later call finds an empty line
        /// and is ignored, as is any blank line.
        /// </summary>
        void Write(IIndexer value, int index, int count) {
            if ( count > 0 ) {
                int end = index + count;
                for ( var pos = index; pos < end; pos++ ) {
                    var ch = value[pos];
                    if ( _noWhiteSpace && (ch == ' ' || ch == '\t') ) {
                        // Blanks before any content are dropped, so an indented separator line
                        // still matches.
                        if ( LineBuilder.Length == 0 )
                            continue;
                        // Only the first blank of a run sets the mark; later blanks keep it.
                        if ( wsPos == 0 ) {
                            wsPos = LineBuilder.Length;
                        }
                    }
                    else if ( ch != '\r' && ch != '\n' ) {
                        // Any non-blank character other than a line break clears the mark, so
                        // inner blanks stay in the line.
                        wsPos = 0;
                    }
                    if ( ch == '\r' || ch == '\n' ) {
                        // new line starting
                        var otherPos = pos + 1;
                        if ( ch == '\r' && otherPos < end && value[otherPos] == '\n' )
                            pos++;
                        if ( LineBuilder.Length > 0 ) {
                            // new line
                            string line;
                            if ( wsPos > 0 ) {
                                line = LineBuilder.ToString(0, wsPos);
                            }
                            else {
                                line = LineBuilder.ToString();
                            }
                            LineBuilder.Clear();
                            wsPos = 0;
                            // Without noWhiteSpace the line is compared with its blanks, and a
                            // matching separator is kept as the last line of the batch it ends.
                            if ( _dialect == "MSSQL2000" && String.Equals(line, "go", StringComparison.InvariantCultureIgnoreCase) ||
                                _dialect == "POSTGRE" && String.Equals(line, "--pgsql:go", StringComparison.InvariantCultureIgnoreCase) ) {
                                if ( !_noWhiteSpace ) {
                                    BatchBuilder.AppendLine(line);
                                }
                                var cmd = BatchBuilder.ToString();
                                BatchBuilder.Clear();
                                execCommand(cmd);
                                // DoDataTransform reads this flag to decide whether the fallback
                                // stylesheets run.
                                Executed = true;
                            }
                            else {
                                BatchBuilder.AppendLine(line);
                            }
                        }
                    }
                    else {
                        LineBuilder.Append(ch);
                    }
                }
            }
        }
        /// <summary>
        /// Every Flush ends the current batch, whether or not a separator was seen; Dispose and
        /// Close both flush, so the last batch runs when the writer is disposed.
        /// </summary>
        public override void Flush() {
            // последняя строка не содержит CRLF, обработаем ее отдельно
            if ( LineBuilder.Length > 0 ) {
                string line;
                if ( wsPos > 0 ) {
                    line = LineBuilder.ToString(0, wsPos);
                }
                else {
                    line = LineBuilder.ToString();
                }
                LineBuilder.Clear();
                BatchBuilder.AppendLine(line);
            }
            if ( BatchBuilder.Length > 0 ) {
                // еще есть команд(ы) для исполнения
                var cmd = BatchBuilder.ToString();
                BatchBuilder.Clear();
                execCommand(cmd);
                Executed = true;
            }
            base.Flush();
        }

        /// <summary>
        /// One completed task is cached and returned by every async override.
        /// </summary>
        private static volatile Task s_completedTask;
        /// <summary>Gets a task that has already completed successfully.</summary>
        public static Task CompletedTask => s_completedTask ?? (s_completedTask = Task.FromResult(false));

        /// <summary>
        /// The async overloads do their work synchronously, so an exception from execCommand is
        /// thrown by the call itself rather than stored in the returned task.
        /// </summary>
        public override Task WriteAsync(char value) {
            Write(value);
            return CompletedTask;
        }

        public override Task WriteAsync(string value) {
            Write(value);
            return CompletedTask;
        }

        public override Task WriteAsync(char[] buffer, int index, int count) {
            Write(buffer, index, count);
            return CompletedTask;
        }

        public override Task WriteLineAsync(char value) {
            WriteLine(value);
            return CompletedTask;
        }

        public override Task WriteLineAsync(string value) {
            WriteLine(value);
            return CompletedTask;
        }

        public override Task WriteLineAsync(char[] buffer, int index, int count) {
            WriteLine(buffer, index, count);
            return CompletedTask;
        }

        public override Task FlushAsync() {
            Flush();
            return CompletedTask;
        }

    }
}
