using System;
using System.Linq;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO.DAL;

namespace SELTENIX.ERP.Mag.BO.Custom.statusy
{
    /// <summary>
    /// The status of a record of a Mag table (staStatusRekordu, one row per record, its changes kept
    /// in staStatusHistoria), read and set by jobs working on the Mag data context.
    /// </summary>
    public static partial class StatusyHelper
    {
        /// <summary>
        /// Status rekordu i czas (UTC) jego ustawienia.
        /// </summary>
        public partial class StatusData
        {
            public long? IdStatusu { get; set; }
            public DateTime? data { get; set; }
        }

        /// <summary>
        /// Aktualny status rekordu tabeli; null, gdy rekord nie ma statusu.
        /// </summary>
        public static StatusData PobierzStatusData(string nazwaTabeli, long idRekordu, DaLinqDataContext ctx)
        {
            return ctx.ExecuteQuery<StatusData>(@"select IdStatusu, Data as data from dbo.staStatusRekordu
where IdTabeli = convert(bigint, dbo.sysFnTableId({0})) and IdRekordu = {1}", nazwaTabeli, idRekordu).FirstOrDefault();
        }

        /// <summary>
        /// Ustawia status rekordu tabeli (teraz, przez bieżącego użytkownika) i dopisuje zmianę do historii.
        /// </summary>
        public static void AktualizujStatus(string nazwaTabeli, long idRekordu, long idStatusu, DaLinqDataContext ctx)
        {
            ctx.ExecuteCommand(@"declare @t bigint, @d datetime, @id bigint
set @t = convert(bigint, dbo.sysFnTableId({0}))
set @d = getutcdate()
select @id = Id from dbo.staStatusRekordu where IdTabeli = @t and IdRekordu = {1}
if @id is null begin
    insert into dbo.staStatusRekordu (IdTabeli, IdRekordu, IdStatusu, Data, IdUzytkownika) values (@t, {1}, {2}, @d, {3})
    set @id = scope_identity()
end else
    update dbo.staStatusRekordu set IdStatusu = {2}, Data = @d, IdUzytkownika = {3} where Id = @id
insert into dbo.staStatusHistoria (Id, IdStatusu, Data, IdUzytkownika) values (@id, {2}, @d, {3})",
                nazwaTabeli, idRekordu, idStatusu, Ops.CurrentSession.UserIdInt);
        }
    }
}
