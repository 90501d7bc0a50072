/*
 * Holds one cached login to the shop web API: the credentials, the returned session hash, and its
 * login and last-access times.
 */
using System;


using SELTENIX.ERP.Int.NorvaNor.WebApi;

namespace SELTENIX.ERP.Int.BO.Custom.Belbenia
{
    public class BelbeniaSession
    {
        public string shopUrl;
        public string user;
        public string pass;
        public DateTime loginTime;
        public DateTime lastAccessTime;
        public string sessionHash;
    }
}
