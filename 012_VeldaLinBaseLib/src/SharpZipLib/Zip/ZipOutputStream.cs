using System;
using System.IO;
using System.IO.Compression;

namespace VeldaLin.BaseLib.SharpZipLib.Zip
{
    /// <summary>
    /// Writes a zip archive entry by entry: PutNextEntry starts a file, Write fills it.
    /// Disposing finishes the archive and closes the underlying stream.
    /// </summary>
    public class ZipOutputStream : Stream
    {
        private readonly ZipArchive _archive;
        private Stream _entryStream;
        private CompressionLevel _level = CompressionLevel.Optimal;

        public ZipOutputStream(Stream baseStream)
        {
            _archive = new ZipArchive(baseStream, ZipArchiveMode.Create, false);
        }

        /// <summary>
        /// Compression from 0 (stored) to 9 (best); takes effect from the next entry.
        /// </summary>
        public void SetLevel(int level)
        {
            _level = level <= 0 ? CompressionLevel.NoCompression : level < 5 ? CompressionLevel.Fastest : CompressionLevel.Optimal;
        }

        public void PutNextEntry(ZipEntry entry)
        {
            CloseEntry();
            _entryStream = _archive.CreateEntry(entry.Name, _level).Open();
        }

        public void CloseEntry()
        {
            _entryStream?.Dispose();
            _entryStream = null;
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            if (_entryStream == null)
            {
                throw new InvalidOperationException("Es wurde kein Eintrag begonnen (PutNextEntry).");
            }
            _entryStream.Write(buffer, offset, count);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                CloseEntry();
                _archive.Dispose();
            }
            base.Dispose(disposing);
        }

        public override bool CanRead => false;
        public override bool CanSeek => false;
        public override bool CanWrite => true;
        public override long Length => throw new NotSupportedException();
        public override long Position { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public override void Flush() => _entryStream?.Flush();
        public override int Read(byte[] buffer, int offset, int count) => throw new NotSupportedException();
        public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();
        public override void SetLength(long value) => throw new NotSupportedException();
    }
}
