namespace VeldaLin.BaseLib.SharpZipLib.Zip
{
    /// <summary>
    /// One file of a zip archive: its name in the archive and its unpacked size.
    /// </summary>
    public class ZipEntry
    {
        public ZipEntry(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public long Size { get; set; }
    }
}
