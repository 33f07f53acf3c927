// Stand-in for iTextSharp 5: iTextSharp.text.io.RASInputStream, a byte source read as a stream (see iTextSharp.csproj).
using System;
using System.IO;

namespace iTextSharp.text.io
{
    public class RASInputStream : Stream
    {
        private readonly IRandomAccessSource source;
        private long position;

        public RASInputStream(IRandomAccessSource source)
        {
            this.source = source;
        }

        public override bool CanRead { get { return true; } }

        public override bool CanSeek { get { return false; } }

        public override bool CanWrite { get { return false; } }

        public override long Length { get { return source.Length; } }

        public override long Position
        {
            get { return position; }
            set { throw new NotSupportedException(); }
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            int read = source.Get(position, buffer, offset, count);
            if (read > 0)
                position += read;
            return read < 0 ? 0 : read;
        }

        public override void Flush()
        {
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            throw new NotSupportedException();
        }

        public override void SetLength(long value)
        {
            throw new NotSupportedException();
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            throw new NotSupportedException();
        }
    }
}
