/*
 * Declares three plain classes. The first links a status id to a table id and a record id, with a
 * date and an optional user id. The second describes a status with a flag. The third carries a
 * nullable table id with three flags.
 */
using System;
using SELTENIX.ERP.API.Server.Entities;
using SELTENIX.ERP.API.Server.Entities3;

namespace SELTENIX.ERP.API.Server.Entities3
{
    public class StatusObiektu
    {
        public Int64 Id { get; set; }
        public Int64 IdTabeli { get; set; }
        public Int64 IdRekordu { get; set; }
        public Int64 IdStatusu { get; set; }
        public String Opis { get; set; }
        public DateTime Data { get; set; }
        public int? IdUzytkownika { get; set; }
    }

    public class StatusTabeli
    {
        public Int64 IdStatusu { get; set; }
        public Boolean Ogolny { get; set; }
        public String Nazwa { get; set; }
        public String Opis { get; set; }
    }

    public class Status
    {
        public Int64?  IdTabeli { get; set; }
        public Boolean CzySystemowy { get; set; }
        public Boolean CzyGlobalny { get; set; }
        public Boolean CzyPropozycja { get; set; }
        public String  Nazwa { get; set; }
        public String  Opis { get; set; }
    }
}
