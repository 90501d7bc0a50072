/*
 * Provides two repository file items. KonfRowFile is a read-only view over one DataRow.
 * CachedRepositoryItem fetches its content lazily through RepositoryCacheController and saves
 * changes by running a stored-procedure call built as text. Saving goes through GetOutputStream,
 * whose completion callback caches the written bytes, hex-encodes them and sends them to the
 * database.
 */
using System;
using System.Linq;
using System.Text;
using SELTENIX.Core.Interfaces.Configuration;
using SELTENIX.Core.Interfaces;
using System.IO;
using System.Data;

namespace SELTENIX.ERP.Konfiguracje.Client.Services
{
    class KonfRowFile : IRepositoryItemFile
    {
        byte[] element;
        DateTime modTime;
        string nazwaModulu;
        int idUzytkownika;
        string pelnaSciezka;

        /// <summary>
        /// This setter copies the five columns by name; each cast throws if its column is missing
        /// or holds DBNull or a value of another type.
        /// </summary>
        public DataRow Row
        {
            set {
                element = (byte[])value["Element"];
                modTime = (DateTime)value["DataModyfikacji"];
                idUzytkownika = (int)value["IdUzytkownika"];
                nazwaModulu = (string)value["NazwaModulu"];
                pelnaSciezka = (string)value["PelnaSciezka"];
                }
        }

        #region IRepositoryItemFile Members

        public Stream GetInputStream()
        {
            return new MemoryStream(element);
        }

        /// <summary>
        /// The item is read-only: no output stream is offered, and both user ids report 0.
        /// </summary>
        public RepositoryItemWriteObject GetOutputStream(SaveMode saveMode)
        {
            return null;
        }

        public string ModuleName
        {
            get { return nazwaModulu; }
        }

        public int CreatedByUid
        {
            get { return 0; }
        }

        /// <summary>
        /// Creation time and update time both report the row's modification time.
        /// </summary>
        public DateTime? CreationTime
        {
            get { return modTime; }
        }

        [NonSerialized]
        private RepositoryItemProps __ItemProps;
        public RepositoryItemProps ItemProps
        {
            get {
                if (__ItemProps == null)
                {
                    __ItemProps = new RepositoryItemProps(this.idUzytkownika, this.nazwaModulu);
                }
                return __ItemProps;
            }
        }

        public string Name
        {
            get { return Path.GetFileName(RepositoryPath); }
        }

        public string RepositoryPath
        {
            get { return pelnaSciezka; }
        }

        public DateTime? UpdateTime
        {
            get { return modTime; }
        }

        public int UpdatedByUid
        {
            get { return 0; }
        }

        #endregion
        

        

        #region IRepositoryItemFile Members


        /// <summary>
        /// There is nothing to release; the bytes stay in memory for the item's lifetime.
        /// </summary>
        public void DropContents()
        {
            
        }

        #endregion

    }

    class CachedRepositoryItem : IRepositoryItemFile, IRepositoryItemEx
    {
        /// <summary>
        /// IdElementu is the key for fetching the content, while IdUzytkownika and NazwaModulu feed
        /// ItemProps.
        /// </summary>
        public int IdElementu, IdUzytkownika;
        public string NazwaModulu { get; set; }
        public string NazwaMaszyny;
        public string PelnaSciezka;
        internal byte[] _Element;

        public DateTime? readTime;
        public DateTime? accessTime;
        public DateTime DataModyfikacji;

        /// <summary>
        /// The content is fetched on first access or after DropContents. readTime records the
        /// fetch, and accessTime records every read.
        /// </summary>
        public byte[] Element
        {
            get
            {
                if (this._Element == null)
                {
                    this._Element = GetElement();
                    this.readTime = DateTime.Now;
                }
                this.accessTime = DateTime.Now;
                return this._Element;
            }
            set { this._Element = value; }
        }
        private byte[] GetElement()
        {
            return RepositoryCacheController.Instance.GetItemElement(IdElementu);
        }

        public Stream GetInputStream()
        {
            return new MemoryStream(this.Element);
        }

        /// <summary>
        /// Frees the cached bytes; the next read of Element fetches them again.
        /// </summary>
        public void DropContents()
        {
            this.Element = null;
        }
     
        /// <summary>
        /// Reads from the stream's current position to its end and writes two upper-case hex digits
        /// per byte, so bytes 0A FF give "0AFF". The stream is closed afterwards.
        /// </summary>
        private string ReadHex(Stream stream)
        {
            StringBuilder sb = new StringBuilder((int)stream.Length * 2);
            while (true)
            {
                int i = stream.ReadByte();
                if (i == -1)
                {
                    break;
                }
                sb.Append(((byte)i).ToString("X2"));
            }

            stream.Close();
            stream.Dispose();

            return sb.ToString();
        }

        static string InsertUpdateRepositoryTemplate = "exec konfInsertOrUpdateRepository '{0}', '{1}', '{2}', 0x{3}, {4}";
        /// <summary>
        /// Quotes in the module name and path are doubled, so a'b becomes a''b. The hex content
        /// follows 0x as a binary literal, and the current user id comes last.
        /// </summary>
        private string MakeRepositoryDefinition(string pelnaSciezka, string nazwaModulu, DateTime dateTime, string zawartosc)
        {
            return string.Format(InsertUpdateRepositoryTemplate, EscapeSqlText(nazwaModulu), EscapeSqlText(pelnaSciezka), dateTime.ToString("yyyyMMdd HH:mm:ss"), zawartosc, Ops.CurrentSession.UserId);
        }

        private static string EscapeSqlText(string text)
        {
            return text == null ? null : text.Replace("'", "''");
        }

        #region IRepositoryItemFile Members

        /// <summary>
        /// The returned object wraps an empty memory stream. The caller writes into it, and the
        /// completion callback then caches the bytes and saves them.
        /// </summary>
        public RepositoryItemWriteObject GetOutputStream(SaveMode saveMode)
        {
            var stream = new MemoryStream();
            var result = new RepositoryItemWriteObject(stream, tmpFinished => {

                this.Element = stream.ToArray();

                // This rewind is needed because ReadHex starts at the current position, which is
                // at the end after writing; without it the hex text would be empty.
                stream.Position = 0;
                string zawartosc = ReadHex(stream);
                stream.Dispose();

                var mrd = this.MakeRepositoryDefinition(this.PelnaSciezka, this.NazwaModulu, DateTime.Now, zawartosc);

                // The save counts as important processing until the id is removed.
                var procId = Cops.Core.AddImportantProcessing();

                SELTENIX.ERP.Konfiguracje.BO.StoredProcedures.BeginExecuteDataSetQuery(mrd, (o, e) => 
                { 
                    // On error the same statement is sent once more. That retry's result,
                    // including any error, is passed on only if removing the processing id
                    // succeeds and no application reset is running; otherwise empty args are
                    // reported.
                    if (e.Error != null) {

                        var passTemp = new string(mrd.ToCharArray());

                        SELTENIX.ERP.Konfiguracje.BO.StoredProcedures.BeginExecuteDataSetQuery(passTemp, (o2, e2) =>
                        {
                            if (Cops.Core.RemoveImportantProcessing(procId) && !SELTENIX.Core.Client.ApplicationReset.IsResetting)
                                tmpFinished(this, e2);
                            else
                                tmpFinished(this, AsyncArgs.Empty);
                        });
                    }
                    else
                    {
                        // On success the id is removed and the first result is passed on.
                        Cops.Core.RemoveImportantProcessing(procId);
                        tmpFinished(this, e);
                    }
                });                             
            });
            

            return result;
        }

        #endregion

        #region IRepositoryItemFile Members

        public int CreatedByUid
        {
            get; set;
        }

        public DateTime? CreationTime
        {
            get; set;
        }

        private RepositoryItemProps __ItemProps;
        public RepositoryItemProps ItemProps
        {
            get
            {
                if (__ItemProps == null)
                {
                    __ItemProps = new RepositoryItemProps(this.IdUzytkownika, this.NazwaModulu);
                }
                return __ItemProps;
            }
        }

        public string Name
        {
            get { return Path.GetFileName(RepositoryPath); }
        }

        public string RepositoryPath
        {
            get { return PelnaSciezka; }
        }

        public DateTime? UpdateTime
        {
            get { return DataModyfikacji; }
        }

        public int UpdatedByUid
        {
            get; set;
        }

        #endregion
    }

    /// <summary>
    /// Exposes the module name of a repository item.
    /// </summary>
    public interface IRepositoryItemEx
    {
        string NazwaModulu { get; }        
    }
}
