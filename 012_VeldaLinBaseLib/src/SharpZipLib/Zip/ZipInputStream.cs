using System;
using System.IO;
using System.IO.Compression;

namespace VeldaLin.BaseLib.SharpZipLib.Zip
{
    /// <summary>
    /// Reads a zip archive entry by entry: GetNextEntry moves to the next file, Read returns its
    /// unpacked bytes. Disposing closes the underlying stream.
    /// </summary>
    public class ZipInputStream : Stream
    {
        private readonly ZipArchive _archive;
        private int _nextIndex;
        private Stream _entryStream;

        public ZipInputStream(Stream baseStream)
        {
            _archive = new ZipArchive(baseStream, ZipArchiveMode.Read, false);
        }

        /// <summary>
        /// The next file of the archive, or null after the last one.
        /// </summary>
        public ZipEntry GetNextEntry()
        {
            _entryStream?.Dispose();
            _entryStream = null;
            if (_nextIndex >= _archive.Entries.Count)
            {
                return null;
            }
            ZipArchiveEntry entry = _archive.Entries[_nextIndex++];
            _entryStream = entry.Open();
            return new ZipEntry(entry.FullName) { Size = entry.Length };
        }

        /// <summary>
        /// Reads up to count bytes of the current entry; fewer only at its end.
        /// </summary>
        public override int Read(byte[] buffer, int offset, int count)
        {
            if (_entryStream == null)
            {
                return 0;
            }
            int total = 0;
            int read;
            while (total < count && (read = _entryStream.Read(buffer, offset + total, count - total)) > 0)
            {
                total += read;
            }
            return total;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _entryStream?.Dispose();
                _archive.Dispose();
            }
            base.Dispose(disposing);
        }

        public override bool CanRead => true;
        public override bool CanSeek => false;
        public override bool CanWrite => false;
        public override long Length => throw new NotSupportedException();
        public override long Position { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public override void Flush() { }
        public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();
        public override void SetLength(long value) => throw new NotSupportedException();
        public override void Write(byte[] buffer, int offset, int count) => throw new NotSupportedException();
    }
}
