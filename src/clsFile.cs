/*
 * Appends a byte array to a file, and reads a whole file back into a byte array sized from the
 * file's length.
 */
using System.IO;

namespace JalroVan
{
    public class clsFile
    {
        #region Class Constructor
        public clsFile()
        {

        }
        #endregion

        #region SaveByteDatatoFile
        public void SaveByteDatatoFile(string fileName, byte[] data)
        {
            // FileMode.Append creates a missing file and otherwise adds after the existing bytes,
            // so repeated calls concatenate.
            FileStream fs = new FileStream(fileName, FileMode.Append);
            BinaryWriter bw = new BinaryWriter(fs);

            bw.Write(data);
            bw.Close();
            fs.Close();
            
        }//SaveByteDatatoFile
        #endregion

        #region ReadByteDataFromFile
        public byte[] ReadByteDataFromFile(string fileName)
        {
            byte[] buffer = null;
            FileInfo info = new FileInfo(fileName);
            buffer = new byte[info.Length];

            FileStream fs = new FileStream(fileName, FileMode.Open);
            BinaryReader br = new BinaryReader(fs);

            br.Read(buffer, 0, buffer.Length);
            br.Close();
            fs.Close();

            return buffer;
        }//ReadByteDataFromFile
        #endregion

    }//

}//
