/*
 * Declares a class with an id, a name and an optional table id.
 */
using System;

namespace SELTENIX.ERP.API.Server.Entities
{
    public class Tag
    {
        public Int64 IdTagu { get; set; }
        public String Nazwa { get; set; }
        public Int64? TableId { get; set; }
    }
}
