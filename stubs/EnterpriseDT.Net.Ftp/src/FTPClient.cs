// Stand-in for edtFTPnet's FTP client (EnterpriseDT.Net.Ftp), which is not to be had here: the
// members that 002's DataBackupService calls to upload a file. The upload goes through
// System.Net's FtpWebRequest when Put is called and reports the bytes sent so far.
using System;
using System.IO;
using System.Net;

namespace EnterpriseDT.Net.Ftp
{
    public enum FTPTransferType
    {
        ASCII,
        BINARY
    }

    public class BytesTransferredEventArgs : EventArgs
    {
        public BytesTransferredEventArgs(string remoteFile, long byteCount)
        {
            RemoteFile = remoteFile;
            ByteCount = byteCount;
        }

        public string RemoteFile { get; }

        /// <summary>Bytes sent so far.</summary>
        public long ByteCount { get; }
    }

    public class FTPClient
    {
        private string _user;
        private string _password;

        public string RemoteHost { get; set; }
        public FTPTransferType TransferType { get; set; } = FTPTransferType.ASCII;
        public bool CloseStreamsAfterTransfer { get; set; }

        public event EventHandler<BytesTransferredEventArgs> BytesTransferred;

        /// <summary>FtpWebRequest opens its connection with each transfer.</summary>
        public void Connect()
        {
        }

        public void User(string user)
        {
            _user = user;
        }

        public void Password(string password)
        {
            _password = password;
        }

        public void Put(string localPath, string remoteFile)
        {
            var request = (FtpWebRequest)WebRequest.Create(new Uri("ftp://" + RemoteHost + remoteFile));
            request.Method = WebRequestMethods.Ftp.UploadFile;
            request.Credentials = new NetworkCredential(_user, _password);
            request.UseBinary = TransferType == FTPTransferType.BINARY;

            using (var source = File.OpenRead(localPath))
            using (var target = request.GetRequestStream())
            {
                var buffer = new byte[65536];
                long sent = 0;
                int read;
                while ((read = source.Read(buffer, 0, buffer.Length)) > 0)
                {
                    target.Write(buffer, 0, read);
                    sent += read;
                    BytesTransferred?.Invoke(this, new BytesTransferredEventArgs(remoteFile, sent));
                }
            }

            using (request.GetResponse())
            {
            }
        }
    }
}
