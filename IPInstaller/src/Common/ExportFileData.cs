/*
 * Reads a whole file into Base64 text with '+', '/' and '=' percent-escaped, wraps it in
 * RestoreConfiguration/Data tags and keeps its UTF-8 bytes in byteArray. MakeFileData must run
 * before byteArray is read.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Windows.Forms;

namespace IP_Installer.Common
{
    public class ExportFileData
    {
        private readonly String _preQuery = "<RestoreConfiguration><Data>";
        private readonly String _postQuery = "</Data></RestoreConfiguration>";
        private byte[] _byteArray;
        private String _fileName = "";
        public byte[] byteArray
        {
            get
            {
                return _byteArray;
            }
            set
            {
                _byteArray = value;
            }
        }
        public String FileName
        {
            get
            {
                return _fileName;
            }
            set
            {
                _fileName = value;
            }
        }

        public ExportFileData()
        {
        }

        public void MakeFileData(String fileName)
        {
            _fileName = fileName;
            String byteDataStr = "";

            try
            {
                FileStream stream = new FileStream(fileName, FileMode.Open);
                byte[] arrayByte = new byte[stream.Length];
                stream.Read(arrayByte, 0, (int)stream.Length);
                stream.Close();

                StringBuilder data = new StringBuilder();
                // A 1-byte file gives four Base64 characters ending in '==', which the
                // replacements below turn into two '%3D' sequences.
                data.Append(Convert.ToBase64String(arrayByte, 0, arrayByte.Length));
                data.Replace("+", "%2B");
                data.Replace("/", "%2F");
                data.Replace("=", "%3D");
                // The closing tag is appended only after escaping, so the '/' inside it stays
                // literal.
                data.Append(_postQuery);

                byteDataStr = _preQuery + data.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            // Also runs after a caught failure, when byteDataStr is still empty, so byteArray ends
            // up zero-length.
            _byteArray = Encoding.UTF8.GetBytes(byteDataStr);

        }

    }//end class
}//end namespace
