// Stand-in for ZipStorer 2.x (Jaime Olivares' single-file zip class), which NuGet does not serve here:
// only the members TorbetixService.UnZipDownloadedFile calls, over ZipArchive.
using System.Collections.Generic;
using System.Linq;

namespace System.IO.Compression
{
    public class ZipStorer : IDisposable
    {
        private readonly ZipArchive zip;

        public struct ZipFileEntry
        {
            public string FilenameInZip;
        }

        private ZipStorer(ZipArchive zip) { this.zip = zip; }

        public static ZipStorer Open(string _filename, FileAccess _access)
        {
            var stream = new FileStream(_filename, FileMode.Open, _access == FileAccess.Read ? FileAccess.Read : FileAccess.ReadWrite);
            return new ZipStorer(new ZipArchive(stream, _access == FileAccess.Read ? ZipArchiveMode.Read : ZipArchiveMode.Update));
        }

        /// <summary>The files of the archive (folder entries left out).</summary>
        public List<ZipFileEntry> ReadCentralDir()
        {
            return zip.Entries.Where(e => e.Name != "").Select(e => new ZipFileEntry { FilenameInZip = e.FullName }).ToList();
        }

        public bool ExtractFile(ZipFileEntry _zfe, string _filename)
        {
            var entry = zip.GetEntry(_zfe.FilenameInZip);
            if (entry == null) return false;
            entry.ExtractToFile(_filename, true);
            return true;
        }

        public void Dispose() { zip.Dispose(); }
    }
}
