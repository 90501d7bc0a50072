/*
 * Plain data record tying one status to a single record. The record is identified by a table id
 * and a record id, and the status id refers to the assigned status. It also carries a description,
 * a DateTime and an optional user id, stored in backing fields with no validation.
 */
using System;

namespace SELTENIX.ERP.API.Server.Entities
{
    public class StatusObiektu
    {
        private long _id;
        private long _idTabeli;
        private long _idRekordu;
        private long _idStatusu;
        private string _opis;
        /// <summary>
        /// DateTime is a value type, so an unset object holds DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _data;
        /// <summary>
        /// The only nullable member here, so a status entry can be recorded with no user id.
        /// </summary>
        private int? _idUzytkownika;

        public long Id { get => _id; set => _id = value; }
        public long IdTabeli { get => _idTabeli; set => _idTabeli = value; }
        public long IdRekordu { get => _idRekordu; set => _idRekordu = value; }
        public long IdStatusu { get => _idStatusu; set => _idStatusu = value; }
        public string Opis { get => _opis; set => _opis = value; }
        public DateTime Data { get => _data; set => _data = value; }
        public int? IdUzytkownika { get => _idUzytkownika; set => _idUzytkownika = value; }
    }
}
