using System;
using System.Data;
using System.IO;

namespace Alnerix.Web
{
    /// <summary>
    /// Reads and writes the local XML copies of the datasets
    /// </summary>
    public class XMLFile
    {
        /// <summary>
        /// Reads a dataset, with its schema from aXsd where one is named and exists; null where the file is missing
        /// </summary>
        public static DataSet Read(string aXml, string aXsd)
        {
            if (!File.Exists(aXml))
                return null;
            DataSet lDataSet = new DataSet();
            if (aXsd != "" && File.Exists(aXsd))
                lDataSet.ReadXmlSchema(aXsd);
            lDataSet.ReadXml(aXml);
            return lDataSet;
        }

        /// <summary>
        /// Writes a dataset, and its schema into aXsd where one is named
        /// </summary>
        public static void Write(DataSet aDataSet, string aXml, string aXsd)
        {
            if (aXsd != "")
                aDataSet.WriteXmlSchema(aXsd);
            aDataSet.WriteXml(aXml);
        }

        public static DataSet ReadEncrypted(string aPath)
        {
            try
            {
                DataSet lDataSet = new DataSet();
                lDataSet.ReadXml(new MemoryStream(mfEncryption.Decrypt(File.ReadAllBytes(aPath))));
                return lDataSet;
            }
            catch (Exception ex)
            {
                AlnerixException.WriteExceptionLog("ReadEncrypted " + aPath, ex, "XMLFile");
                return null;
            }
        }

        public static void WriteEncrypted(DataSet aDataSet, string aPath)
        {
            MemoryStream lStream = new MemoryStream();
            aDataSet.WriteXml(lStream, XmlWriteMode.WriteSchema);
            File.WriteAllBytes(aPath, mfEncryption.Encrypt(lStream.ToArray()));
        }
    }
}
