using System;
using System.IO;
using ICSharpCode.SharpZipLib.Checksum;

namespace FENROREX.Services
{
    public static class CrcFileUtils
    {
        /// <summary>
        /// CRC-32 of the file's content, to compare with the CRC the server sends for its copy.
        /// </summary>
        public static uint GetCrc(string path)
        {
            Crc32 crc = new Crc32();
            crc.Update(File.ReadAllBytes(path));
            return (uint)crc.Value;
        }
    }
}
