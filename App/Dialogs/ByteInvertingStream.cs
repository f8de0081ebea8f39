using System.IO;

namespace App.Dialogs
{
    internal sealed class ByteInvertingStream : Stream
    {
        private Stream stream;

        internal ByteInvertingStream(Stream stream)
        {
            this.stream = stream;
        }

        public override bool CanRead
        {
            get { return stream.CanRead; }
        }

        public override bool CanSeek
        {
            get { return stream.CanSeek; }
        }

        public override bool CanWrite
        {
            get { return stream.CanWrite; }
        }

        public override void Flush()
        {
            stream.Flush();
        }

        public override long Length
        {
            get { return stream.Length; }
        }

        public override long Position
        {
            get { return stream.Position; }
            set { stream.Position = value; }
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            int result = stream.Read(buffer, offset, count);

            for (int n = 0; n < count; n += 1)
            {
                buffer[offset + n] = (byte)~buffer[offset + n];
            }

            return result;
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            return stream.Seek(offset, origin);
        }

        public override void SetLength(long value)
        {
            stream.SetLength(value);
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            for (int n = 0; n < count; n += 1)
            {
                buffer[offset + n] = (byte)~buffer[offset + n];
            }

            stream.Write(buffer, offset, count);
        }
    }
}
