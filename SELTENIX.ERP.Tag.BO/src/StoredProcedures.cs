/*
 * Each command in the Procedures namespace is exposed here as a static asynchronous call. Every
 * method builds the matching command object from its arguments, hands it to the CSLA DataPortal
 * for background execution, and reports completion through an optional callback. The callback gets
 * the DataPortal sender unchanged and a Core EventArgs that wraps the executed command and its
 * Error, so results are read from the returned command object rather than from a return value.
 * Only the two raw query methods also forward UserState and return a new Guid stamped on the
 * command, so completions can be matched to requests. No state is shared between calls and no call
 * order is enforced.
 */
using System;

using Csla;

using SELTENIX.Core.Interfaces;

using SELTENIX.ERP.Tag.BO.Procedures;

namespace SELTENIX.ERP.Tag.BO
{
    /// <summary>
    /// Holds no fields, so concurrent calls cannot interfere through this class. Each invocation
    /// owns its command instance from construction until the callback. Every method follows one
    /// template: construct the command, call BeginExecute, then wrap the outcome for the callback.
    /// </summary>
    public static class StoredProcedures
    {
        #region  Procedury składowane

        #region jaaSP_ExecuteSqlQuery

        /// <summary>
        /// Runs an arbitrary SQL text through the ExecuteSqlQuery command without blocking. It
        /// returns a correlation id at once, and the callback later delivers that same command with
        /// its Uid, Error and UserState.
        /// </summary>
        public static Guid BeginExecuteSqlQuery(string SqlQuery, EventHandler<SELTENIX.Core.Interfaces.EventArgs<ExecuteSqlQuery>> callback)
        {
            // The id is generated before dispatch so it can be returned while execution is still
            // pending. Each call gets a fresh Guid, so submitting the same SqlQuery twice yields
            // two distinct ids.
            Guid Result = Guid.NewGuid();
            // SqlQuery reaches the command exactly as given; nothing here checks it for null or
            // empty.
            ExecuteSqlQuery cmd = new ExecuteSqlQuery(SqlQuery);
            // This assignment ties the returned id to the completion. The callback's Object is
            // this command, so a handler can compare its Uid with the value it kept from the
            // return.
            cmd.Uid = Result;

            // BeginExecute returns before the command runs. This lambda is the only place where
            // success or failure becomes visible to the caller.
            DataPortal.BeginExecute<ExecuteSqlQuery>(cmd, (o, e) =>
            {
                // With a null callback, both the result and any Error are dropped silently, and
                // the call becomes pure fire-and-forget.
                if (callback != null)
                    callback(o, new Core.Interfaces.EventArgs<ExecuteSqlQuery>(e.Object) { Error = e.Error, UserState = e.UserState });
            });
            // Returned before the callback fires. For example, a caller adds this Guid to a
            // pending set and removes it when a completion carrying the same Uid arrives.
            return Result;
        }

        #endregion



        #region jaaSP_ExecuteDataSetQuery

        /// <summary>
        /// Same request and correlation flow as BeginExecuteSqlQuery, but it uses the
        /// ExecuteDataSetQuery command. The callback therefore exposes that command type, along
        /// with whatever it holds after execution.
        /// </summary>
        public static Guid BeginExecuteDataSetQuery(string SqlQuery, EventHandler<SELTENIX.Core.Interfaces.EventArgs<ExecuteDataSetQuery>> callback)
        {
            // Created up front so the caller holds the id even if the callback never runs, for
            // example when no callback is passed.
            Guid Result = Guid.NewGuid();
            // No validation of SqlQuery happens here; an empty or null text goes to the command
            // unchanged.
            ExecuteDataSetQuery cmd = new ExecuteDataSetQuery(SqlQuery);
            // Without this stamp, the Guid returned below would have no link to the command that
            // later arrives in the callback.
            cmd.Uid = Result;

            // The call is asynchronous. Two calls made in sequence are not guaranteed by this code
            // to complete in that order, which is why the Uid exists.
            DataPortal.BeginExecute<ExecuteDataSetQuery>(cmd, (o, e) =>
            {
                // UserState is copied here, as in the SQL query variant. The remaining methods
                // below do not copy it.
                if (callback != null)
                    callback(o, new Core.Interfaces.EventArgs<ExecuteDataSetQuery>(e.Object) { Error = e.Error, UserState = e.UserState });
            });
            // Returned immediately; the command's outcome arrives only through the callback.
            return Result;
        }

        #endregion

        #region AnulujDokument

        /// <summary>
        /// Dispatches AnulujDokument with two alternative document identifiers, a session id and a
        /// flag. All four are nullable and passed through untouched; which combination is required
        /// is left to the command. The method returns void, so callers correlate through closures
        /// rather than an id.
        /// </summary>
        public static void Begin_AnulujDokument(long? IdDokumentu, Guid? UIDDokumentu, Guid? IdSessji, bool? OpuscicSemafor, EventHandler<SELTENIX.Core.Interfaces.EventArgs<AnulujDokument>> callback)
        {
            // Arguments keep the order of the command's constructor. Swapping IdDokumentu and
            // IdSessji here would compile only if types matched, and they do not, which protects
            // this particular call.
            AnulujDokument cmd = new AnulujDokument(IdDokumentu, UIDDokumentu, IdSessji, OpuscicSemafor);

            // No Uid is set on this command, so nothing in the completion identifies the request
            // beyond the command's own properties.
            DataPortal.BeginExecute<AnulujDokument>(cmd, (o, e) =>
            {
                // Only Error is forwarded; UserState stays at its default in the wrapped
                // arguments.
                if (callback != null)
                    callback(o, new Core.Interfaces.EventArgs<AnulujDokument>(e.Object) { Error = e.Error });
            });
        }

        #endregion

        #region CustomAktualizacjaFIFOPozycji

        /// <summary>
        /// Sends a single position id to CustomAktualizacjaFIFOPozycji. A null IdPozycji is not
        /// rejected here.
        /// </summary>
        public static void Begin_CustomAktualizacjaFIFOPozycji(long? IdPozycji, EventHandler<SELTENIX.Core.Interfaces.EventArgs<CustomAktualizacjaFIFOPozycji>> callback)
        {
            CustomAktualizacjaFIFOPozycji cmd = new CustomAktualizacjaFIFOPozycji(IdPozycji);

            // The callback is optional; without it, a failure in this command goes unnoticed by
            // the caller.
            DataPortal.BeginExecute<CustomAktualizacjaFIFOPozycji>(cmd, (o, e) =>
            {
                if (callback != null)
                    callback(o, new Core.Interfaces.EventArgs<CustomAktualizacjaFIFOPozycji>(e.Object) { Error = e.Error });
            });
        }

        #endregion

        #region CustomFifoAktualizacja

        /// <summary>
        /// Bundles an item id, a date and a main warehouse id into CustomFifoAktualizacja. Each
        /// value may be null and is forwarded as is.
        /// </summary>
        public static void Begin_CustomFifoAktualizacja(long? IdTowaru, DateTime? Data, long? IdMagazynuGlownego, EventHandler<SELTENIX.Core.Interfaces.EventArgs<CustomFifoAktualizacja>> callback)
        {
            CustomFifoAktualizacja cmd = new CustomFifoAktualizacja(IdTowaru, Data, IdMagazynuGlownego);

            // Executes without blocking the caller; any result must be taken from the command
            // object in the callback.
            DataPortal.BeginExecute<CustomFifoAktualizacja>(cmd, (o, e) =>
            {
                if (callback != null)
                    callback(o, new Core.Interfaces.EventArgs<CustomFifoAktualizacja>(e.Object) { Error = e.Error });
            });
        }

        #endregion

        #region CustomhanDokumentFinansowyDelete

        /// <summary>
        /// Passes WersjaRekordu, a LINQ Binary value, to the delete command together with the
        /// document id. This method does not inspect or copy it.
        /// </summary>
        public static void Begin_CustomhanDokumentFinansowyDelete(long? IdDokumentu, System.Data.Linq.Binary WersjaRekordu, EventHandler<SELTENIX.Core.Interfaces.EventArgs<CustomhanDokumentFinansowyDelete>> callback)
        {
            CustomhanDokumentFinansowyDelete cmd = new CustomhanDokumentFinansowyDelete(IdDokumentu, WersjaRekordu);

            // Errors raised by the delete surface only as the wrapped Error, never as an exception
            // from this method.
            DataPortal.BeginExecute<CustomhanDokumentFinansowyDelete>(cmd, (o, e) =>
            {
                if (callback != null)
                    callback(o, new Core.Interfaces.EventArgs<CustomhanDokumentFinansowyDelete>(e.Object) { Error = e.Error });
            });
        }

        #endregion

        #region CustomhanDokumentHandlowyDelete

        /// <summary>
        /// Passes the document id and the AktualizacjaFIFO flag straight to
        /// CustomhanDokumentHandlowyDelete. A null flag is forwarded, not replaced with false.
        /// </summary>
        public static void Begin_CustomhanDokumentHandlowyDelete(long? IdDokumentu, bool? AktualizacjaFIFO, EventHandler<SELTENIX.Core.Interfaces.EventArgs<CustomhanDokumentHandlowyDelete>> callback)
        {
            CustomhanDokumentHandlowyDelete cmd = new CustomhanDokumentHandlowyDelete(IdDokumentu, AktualizacjaFIFO);

            // Completion order relative to other calls made here is not controlled by this class.
            // Dependent steps should be started from inside the callback.
            DataPortal.BeginExecute<CustomhanDokumentHandlowyDelete>(cmd, (o, e) =>
            {
                if (callback != null)
                    callback(o, new Core.Interfaces.EventArgs<CustomhanDokumentHandlowyDelete>(e.Object) { Error = e.Error });
            });
        }

        #endregion

        #region CustomhanPozycjaDokumentuFinansowegoDelete

        /// <summary>
        /// Takes only the position id and forwards it to
        /// CustomhanPozycjaDokumentuFinansowegoDelete.
        /// </summary>
        public static void Begin_CustomhanPozycjaDokumentuFinansowegoDelete(long? IdPozycji, EventHandler<SELTENIX.Core.Interfaces.EventArgs<CustomhanPozycjaDokumentuFinansowegoDelete>> callback)
        {
            CustomhanPozycjaDokumentuFinansowegoDelete cmd = new CustomhanPozycjaDokumentuFinansowegoDelete(IdPozycji);

            DataPortal.BeginExecute<CustomhanPozycjaDokumentuFinansowegoDelete>(cmd, (o, e) =>
            {
                if (callback != null)
                    callback(o, new Core.Interfaces.EventArgs<CustomhanPozycjaDokumentuFinansowegoDelete>(e.Object) { Error = e.Error });
            });
        }

        #endregion

        #region CustomhanPozycjaDokumentuHandlowegoDelete

        /// <summary>
        /// Mirrors the financial-position delete above, but targets
        /// CustomhanPozycjaDokumentuHandlowegoDelete.
        /// </summary>
        public static void Begin_CustomhanPozycjaDokumentuHandlowegoDelete(long? IdPozycji, EventHandler<SELTENIX.Core.Interfaces.EventArgs<CustomhanPozycjaDokumentuHandlowegoDelete>> callback)
        {
            CustomhanPozycjaDokumentuHandlowegoDelete cmd = new CustomhanPozycjaDokumentuHandlowegoDelete(IdPozycji);

            DataPortal.BeginExecute<CustomhanPozycjaDokumentuHandlowegoDelete>(cmd, (o, e) =>
            {
                if (callback != null)
                    callback(o, new Core.Interfaces.EventArgs<CustomhanPozycjaDokumentuHandlowegoDelete>(e.Object) { Error = e.Error });
            });
        }

        #endregion

        #region CustomhanTransakcjaAdd

        /// <summary>
        /// Carries thirteen nullable values into CustomhanTransakcjaAdd, including amounts and
        /// balances after the transaction. The argument order must match the command constructor
        /// exactly. Several parameters share type long?, so a transposition would still compile.
        /// </summary>
        public static void Begin_CustomhanTransakcjaAdd(long? IdTransakcji, long? IdRozrachunku, long? Z_IdRozrachunku, long? DoIdRozrachunku, long? IdKontrahenta, long? IdDokumentuHandlowego, long? IdDokumentuFinansowego, long? IdPozycjiDokumentuFinansowego, decimal? Kwota, long? IdKasy, decimal? SaldoRozrachunkuPoTransakcji, decimal? SaldoKasyPoTransakcji, DateTime? Data, EventHandler<SELTENIX.Core.Interfaces.EventArgs<CustomhanTransakcjaAdd>> callback)
        {
            // Positional pass-through. For example, Z_IdRozrachunku and DoIdRozrachunku are both
            // long?, so swapping them would silently change meaning.
            CustomhanTransakcjaAdd cmd = new CustomhanTransakcjaAdd(IdTransakcji, IdRozrachunku, Z_IdRozrachunku, DoIdRozrachunku, IdKontrahenta, IdDokumentuHandlowego, IdDokumentuFinansowego, IdPozycjiDokumentuFinansowego, Kwota, IdKasy, SaldoRozrachunkuPoTransakcji, SaldoKasyPoTransakcji, Data);

            // The balances are sent as supplied; nothing here computes or checks them against
            // Kwota.
            DataPortal.BeginExecute<CustomhanTransakcjaAdd>(cmd, (o, e) =>
            {
                if (callback != null)
                    callback(o, new Core.Interfaces.EventArgs<CustomhanTransakcjaAdd>(e.Object) { Error = e.Error });
            });
        }

        #endregion

        #region CustomhanTransakcjaDelete

        /// <summary>
        /// Forwards one transaction id to CustomhanTransakcjaDelete.
        /// </summary>
        public static void Begin_CustomhanTransakcjaDelete(long? IdTransakcji, EventHandler<SELTENIX.Core.Interfaces.EventArgs<CustomhanTransakcjaDelete>> callback)
        {
            CustomhanTransakcjaDelete cmd = new CustomhanTransakcjaDelete(IdTransakcji);

            DataPortal.BeginExecute<CustomhanTransakcjaDelete>(cmd, (o, e) =>
            {
                if (callback != null)
                    callback(o, new Core.Interfaces.EventArgs<CustomhanTransakcjaDelete>(e.Object) { Error = e.Error });
            });
        }

        #endregion

        #region CustommagDokumentMagazynowyDelete

        /// <summary>
        /// Same shape as the trade-document delete: a document id plus the AktualizacjaFIFO flag,
        /// both forwarded unchanged to CustommagDokumentMagazynowyDelete.
        /// </summary>
        public static void Begin_CustommagDokumentMagazynowyDelete(long? IdDokumentu, bool? AktualizacjaFIFO, EventHandler<SELTENIX.Core.Interfaces.EventArgs<CustommagDokumentMagazynowyDelete>> callback)
        {
            CustommagDokumentMagazynowyDelete cmd = new CustommagDokumentMagazynowyDelete(IdDokumentu, AktualizacjaFIFO);

            DataPortal.BeginExecute<CustommagDokumentMagazynowyDelete>(cmd, (o, e) =>
            {
                if (callback != null)
                    callback(o, new Core.Interfaces.EventArgs<CustommagDokumentMagazynowyDelete>(e.Object) { Error = e.Error });
            });
        }

        #endregion

        #region CustommagPozycjaDokumentuMagazynowegoDelete

        /// <summary>
        /// Forwards a position id and the AktualizacjaFIFO flag to
        /// CustommagPozycjaDokumentuMagazynowegoDelete.
        /// </summary>
        public static void Begin_CustommagPozycjaDokumentuMagazynowegoDelete(long? IdPozycji, bool? AktualizacjaFIFO, EventHandler<SELTENIX.Core.Interfaces.EventArgs<CustommagPozycjaDokumentuMagazynowegoDelete>> callback)
        {
            CustommagPozycjaDokumentuMagazynowegoDelete cmd = new CustommagPozycjaDokumentuMagazynowegoDelete(IdPozycji, AktualizacjaFIFO);

            DataPortal.BeginExecute<CustommagPozycjaDokumentuMagazynowegoDelete>(cmd, (o, e) =>
            {
                if (callback != null)
                    callback(o, new Core.Interfaces.EventArgs<CustommagPozycjaDokumentuMagazynowegoDelete>(e.Object) { Error = e.Error });
            });
        }

        #endregion

        #region CustomMagPrzyjecieFIFO

        /// <summary>
        /// Passes eleven nullable values into CustomMagPrzyjecieFIFO, including quantity, date,
        /// related position ids and the lower-case typpierwotnegodokumentu.
        /// </summary>
        public static void Begin_CustomMagPrzyjecieFIFO(long? IdPozycji, long? IdTowaru, decimal? Ilosc, DateTime? Data, long? IdPozycjiDoZwrotu, long? IdLokalizacji, long? IdKontrahenta, int? typpierwotnegodokumentu, long? IdPartii, long? IdPozycjiDokumentuHandlowego, long? IdPozycjiRemanentu, EventHandler<SELTENIX.Core.Interfaces.EventArgs<CustomMagPrzyjecieFIFO>> callback)
        {
            // Positional again. Many of these arguments are long?, so the order here is the only
            // guard against mixing up position, batch and document ids.
            CustomMagPrzyjecieFIFO cmd = new CustomMagPrzyjecieFIFO(IdPozycji, IdTowaru, Ilosc, Data, IdPozycjiDoZwrotu, IdLokalizacji, IdKontrahenta, typpierwotnegodokumentu, IdPartii, IdPozycjiDokumentuHandlowego, IdPozycjiRemanentu);

            DataPortal.BeginExecute<CustomMagPrzyjecieFIFO>(cmd, (o, e) =>
            {
                if (callback != null)
                    callback(o, new Core.Interfaces.EventArgs<CustomMagPrzyjecieFIFO>(e.Object) { Error = e.Error });
            });
        }

        #endregion

        #region CustommagTransakcjaAdd

        /// <summary>
        /// Forwards ten values to CustommagTransakcjaAdd, including source and target location ids
        /// and IloscPoTransakcji as supplied by the caller.
        /// </summary>
        public static void Begin_CustommagTransakcjaAdd(long? IdTransakcji, long? IdTowaru, long? IdPartii, long? IdLokalizacji, long? Z_IdLokalizacji, long? DoIdLokalizacji, decimal? Ilosc, long? IdPozycjiDokumentu, DateTime? Data, decimal? IloscPoTransakcji, EventHandler<SELTENIX.Core.Interfaces.EventArgs<CustommagTransakcjaAdd>> callback)
        {
            // Z_IdLokalizacji and DoIdLokalizacji are both long? and adjacent, so keep their order
            // aligned with the constructor.
            CustommagTransakcjaAdd cmd = new CustommagTransakcjaAdd(IdTransakcji, IdTowaru, IdPartii, IdLokalizacji, Z_IdLokalizacji, DoIdLokalizacji, Ilosc, IdPozycjiDokumentu, Data, IloscPoTransakcji);

            DataPortal.BeginExecute<CustommagTransakcjaAdd>(cmd, (o, e) =>
            {
                if (callback != null)
                    callback(o, new Core.Interfaces.EventArgs<CustommagTransakcjaAdd>(e.Object) { Error = e.Error });
            });
        }

        #endregion

        #region CustomMagWydawanieFIFO

        /// <summary>
        /// Sends position, item, quantity, date and location to CustomMagWydawanieFIFO. Ilosc is
        /// forwarded without sign or range checks.
        /// </summary>
        public static void Begin_CustomMagWydawanieFIFO(long? IdPozycji, long? IdTowaru, decimal? Ilosc, DateTime? Data, long? IdLokalizacji, EventHandler<SELTENIX.Core.Interfaces.EventArgs<CustomMagWydawanieFIFO>> callback)
        {
            CustomMagWydawanieFIFO cmd = new CustomMagWydawanieFIFO(IdPozycji, IdTowaru, Ilosc, Data, IdLokalizacji);

            DataPortal.BeginExecute<CustomMagWydawanieFIFO>(cmd, (o, e) =>
            {
                if (callback != null)
                    callback(o, new Core.Interfaces.EventArgs<CustomMagWydawanieFIFO>(e.Object) { Error = e.Error });
            });
        }

        #endregion

        #region CustomMagZamianSeriiFIFO

        /// <summary>
        /// Forwards ten values to CustomMagZamianSeriiFIFO, including Ilosc and Cena as nullable
        /// decimals.
        /// </summary>
        public static void Begin_CustomMagZamianSeriiFIFO(long? IdPozycji, long? IdDokumentuMagazynowego, long? IdTowaru, decimal? Ilosc, decimal? Cena, DateTime? Data, long? IdLokalizacji, long? IdPartii, long? IdDokumentuHandlowego, long? IdKontrahenta, EventHandler<SELTENIX.Core.Interfaces.EventArgs<CustomMagZamianSeriiFIFO>> callback)
        {
            CustomMagZamianSeriiFIFO cmd = new CustomMagZamianSeriiFIFO(IdPozycji, IdDokumentuMagazynowego, IdTowaru, Ilosc, Cena, Data, IdLokalizacji, IdPartii, IdDokumentuHandlowego, IdKontrahenta);

            // As everywhere in this class, the method returns before the command runs, and only
            // the callback sees the result.
            DataPortal.BeginExecute<CustomMagZamianSeriiFIFO>(cmd, (o, e) =>
            {
                if (callback != null)
                    callback(o, new Core.Interfaces.EventArgs<CustomMagZamianSeriiFIFO>(e.Object) { Error = e.Error });
            });
        }

        #endregion

        #region PPobierzIdDokumentu

        /// <summary>
        /// Passes a type id and an id to PPobierzIdDokumentu. Any value the command produces is
        /// read from e.Object in the callback, because this method returns nothing.
        /// </summary>
        public static void Begin_PPobierzIdDokumentu(int? IdTypuDokumentu, long? id, EventHandler<SELTENIX.Core.Interfaces.EventArgs<PPobierzIdDokumentu>> callback)
        {
            PPobierzIdDokumentu cmd = new PPobierzIdDokumentu(IdTypuDokumentu, id);

            DataPortal.BeginExecute<PPobierzIdDokumentu>(cmd, (o, e) =>
            {
                if (callback != null)
                    callback(o, new Core.Interfaces.EventArgs<PPobierzIdDokumentu>(e.Object) { Error = e.Error });
            });
        }

        #endregion

        #region PPobierzIdPodmiotu

        /// <summary>
        /// Same pattern as PPobierzIdDokumentu, but with IdTypuPodmiotu.
        /// </summary>
        public static void Begin_PPobierzIdPodmiotu(int? IdTypuPodmiotu, long? id, EventHandler<SELTENIX.Core.Interfaces.EventArgs<PPobierzIdPodmiotu>> callback)
        {
            PPobierzIdPodmiotu cmd = new PPobierzIdPodmiotu(IdTypuPodmiotu, id);

            DataPortal.BeginExecute<PPobierzIdPodmiotu>(cmd, (o, e) =>
            {
                if (callback != null)
                    callback(o, new Core.Interfaces.EventArgs<PPobierzIdPodmiotu>(e.Object) { Error = e.Error });
            });
        }

        #endregion

        #region prHanIniStatusyPotwierdzeniaDokFin

        /// <summary>
        /// Takes no inputs. The command is built with its parameterless constructor and dispatched
        /// as is.
        /// </summary>
        public static void Begin_prHanIniStatusyPotwierdzeniaDokFin(EventHandler<SELTENIX.Core.Interfaces.EventArgs<prHanIniStatusyPotwierdzeniaDokFin>> callback)
        {
            prHanIniStatusyPotwierdzeniaDokFin cmd = new prHanIniStatusyPotwierdzeniaDokFin();

            DataPortal.BeginExecute<prHanIniStatusyPotwierdzeniaDokFin>(cmd, (o, e) =>
            {
                if (callback != null)
                    callback(o, new Core.Interfaces.EventArgs<prHanIniStatusyPotwierdzeniaDokFin>(e.Object) { Error = e.Error });
            });
        }

        #endregion

        #region prHanOstatniaCenaZakupu

        /// <summary>
        /// Sends item, supplier, net price, gross price and Rabat to prHanOstatniaCenaZakupu,
        /// exactly as supplied.
        /// </summary>
        public static void Begin_prHanOstatniaCenaZakupu(long? IdTowaru, long? IdDostawcy, decimal? CenaNetto, decimal? CenaBrutto, decimal? Rabat, EventHandler<SELTENIX.Core.Interfaces.EventArgs<prHanOstatniaCenaZakupu>> callback)
        {
            prHanOstatniaCenaZakupu cmd = new prHanOstatniaCenaZakupu(IdTowaru, IdDostawcy, CenaNetto, CenaBrutto, Rabat);

            DataPortal.BeginExecute<prHanOstatniaCenaZakupu>(cmd, (o, e) =>
            {
                if (callback != null)
                    callback(o, new Core.Interfaces.EventArgs<prHanOstatniaCenaZakupu>(e.Object) { Error = e.Error });
            });
        }

        #endregion

        #region prKalkSprzedazOstatniaCena

        /// <summary>
        /// One of several price commands that take only IdTowaru. Each returns its data, if any, on
        /// the command object delivered to the callback.
        /// </summary>
        public static void Begin_prKalkSprzedazOstatniaCena(long? IdTowaru, EventHandler<SELTENIX.Core.Interfaces.EventArgs<prKalkSprzedazOstatniaCena>> callback)
        {
            prKalkSprzedazOstatniaCena cmd = new prKalkSprzedazOstatniaCena(IdTowaru);

            DataPortal.BeginExecute<prKalkSprzedazOstatniaCena>(cmd, (o, e) =>
            {
                if (callback != null)
                    callback(o, new Core.Interfaces.EventArgs<prKalkSprzedazOstatniaCena>(e.Object) { Error = e.Error });
            });
        }

        #endregion

        #region prKalkSprzedazSredniaWazona3m

        /// <summary>
        /// Same single-argument shape as prKalkSprzedazOstatniaCena, targeting
        /// prKalkSprzedazSredniaWazona3m.
        /// </summary>
        public static void Begin_prKalkSprzedazSredniaWazona3m(long? IdTowaru, EventHandler<SELTENIX.Core.Interfaces.EventArgs<prKalkSprzedazSredniaWazona3m>> callback)
        {
            prKalkSprzedazSredniaWazona3m cmd = new prKalkSprzedazSredniaWazona3m(IdTowaru);

            DataPortal.BeginExecute<prKalkSprzedazSredniaWazona3m>(cmd, (o, e) =>
            {
                if (callback != null)
                    callback(o, new Core.Interfaces.EventArgs<prKalkSprzedazSredniaWazona3m>(e.Object) { Error = e.Error });
            });
        }

        #endregion

        #region prKalkZakupMaksCena

        /// <summary>
        /// Single-argument dispatch of prKalkZakupMaksCena.
        /// </summary>
        public static void Begin_prKalkZakupMaksCena(long? IdTowaru, EventHandler<SELTENIX.Core.Interfaces.EventArgs<prKalkZakupMaksCena>> callback)
        {
            prKalkZakupMaksCena cmd = new prKalkZakupMaksCena(IdTowaru);

            DataPortal.BeginExecute<prKalkZakupMaksCena>(cmd, (o, e) =>
            {
                if (callback != null)
                    callback(o, new Core.Interfaces.EventArgs<prKalkZakupMaksCena>(e.Object) { Error = e.Error });
            });
        }

        #endregion

        #region prKalkZakupMinCena

        /// <summary>
        /// Single-argument dispatch of prKalkZakupMinCena.
        /// </summary>
        public static void Begin_prKalkZakupMinCena(long? IdTowaru, EventHandler<SELTENIX.Core.Interfaces.EventArgs<prKalkZakupMinCena>> callback)
        {
            prKalkZakupMinCena cmd = new prKalkZakupMinCena(IdTowaru);

            DataPortal.BeginExecute<prKalkZakupMinCena>(cmd, (o, e) =>
            {
                if (callback != null)
                    callback(o, new Core.Interfaces.EventArgs<prKalkZakupMinCena>(e.Object) { Error = e.Error });
            });
        }

        #endregion

        #region prKalkZakupOstatniaCena

        /// <summary>
        /// Single-argument dispatch of prKalkZakupOstatniaCena.
        /// </summary>
        public static void Begin_prKalkZakupOstatniaCena(long? IdTowaru, EventHandler<SELTENIX.Core.Interfaces.EventArgs<prKalkZakupOstatniaCena>> callback)
        {
            prKalkZakupOstatniaCena cmd = new prKalkZakupOstatniaCena(IdTowaru);

            DataPortal.BeginExecute<prKalkZakupOstatniaCena>(cmd, (o, e) =>
            {
                if (callback != null)
                    callback(o, new Core.Interfaces.EventArgs<prKalkZakupOstatniaCena>(e.Object) { Error = e.Error });
            });
        }

        #endregion

        #region prKalkZakupSredniaWazona3m

        /// <summary>
        /// Single-argument dispatch of prKalkZakupSredniaWazona3m.
        /// </summary>
        public static void Begin_prKalkZakupSredniaWazona3m(long? IdTowaru, EventHandler<SELTENIX.Core.Interfaces.EventArgs<prKalkZakupSredniaWazona3m>> callback)
        {
            prKalkZakupSredniaWazona3m cmd = new prKalkZakupSredniaWazona3m(IdTowaru);

            DataPortal.BeginExecute<prKalkZakupSredniaWazona3m>(cmd, (o, e) =>
            {
                if (callback != null)
                    callback(o, new Core.Interfaces.EventArgs<prKalkZakupSredniaWazona3m>(e.Object) { Error = e.Error });
            });
        }

        #endregion

        #region prKonfLicznikPobierz

        /// <summary>
        /// Forwards NazwaLicznika, LicznikWartosc and UtworzJesliNieIstnieje to
        /// prKonfLicznikPobierz. Any value the command sets afterwards is visible only on the
        /// callback's Object.
        /// </summary>
        public static void Begin_prKonfLicznikPobierz(string NazwaLicznika, int? LicznikWartosc, bool? UtworzJesliNieIstnieje, EventHandler<SELTENIX.Core.Interfaces.EventArgs<prKonfLicznikPobierz>> callback)
        {
            prKonfLicznikPobierz cmd = new prKonfLicznikPobierz(NazwaLicznika, LicznikWartosc, UtworzJesliNieIstnieje);

            DataPortal.BeginExecute<prKonfLicznikPobierz>(cmd, (o, e) =>
            {
                if (callback != null)
                    callback(o, new Core.Interfaces.EventArgs<prKonfLicznikPobierz>(e.Object) { Error = e.Error });
            });
        }

        #endregion

        #region prKonfLicznikUstaw

        /// <summary>
        /// Sends the counter name with both LicznikStary and LicznikNowy. Both are int? and
        /// adjacent, so their order must stay aligned with the constructor.
        /// </summary>
        public static void Begin_prKonfLicznikUstaw(string NazwaLicznika, int? LicznikStary, int? LicznikNowy, EventHandler<SELTENIX.Core.Interfaces.EventArgs<prKonfLicznikUstaw>> callback)
        {
            prKonfLicznikUstaw cmd = new prKonfLicznikUstaw(NazwaLicznika, LicznikStary, LicznikNowy);

            DataPortal.BeginExecute<prKonfLicznikUstaw>(cmd, (o, e) =>
            {
                if (callback != null)
                    callback(o, new Core.Interfaces.EventArgs<prKonfLicznikUstaw>(e.Object) { Error = e.Error });
            });
        }

        #endregion

        #region prMagAktualizacjaPartiaM

        /// <summary>
        /// Forwards a position id to prMagAktualizacjaPartiaM.
        /// </summary>
        public static void Begin_prMagAktualizacjaPartiaM(long? IdPozycji, EventHandler<SELTENIX.Core.Interfaces.EventArgs<prMagAktualizacjaPartiaM>> callback)
        {
            prMagAktualizacjaPartiaM cmd = new prMagAktualizacjaPartiaM(IdPozycji);

            DataPortal.BeginExecute<prMagAktualizacjaPartiaM>(cmd, (o, e) =>
            {
                if (callback != null)
                    callback(o, new Core.Interfaces.EventArgs<prMagAktualizacjaPartiaM>(e.Object) { Error = e.Error });
            });
        }

        #endregion

        #region prMagAktualizacjaPartiaP

        /// <summary>
        /// Forwards a position id to prMagAktualizacjaPartiaP. Apart from the command type, it is
        /// identical to prMagAktualizacjaPartiaM.
        /// </summary>
        public static void Begin_prMagAktualizacjaPartiaP(long? IdPozycji, EventHandler<SELTENIX.Core.Interfaces.EventArgs<prMagAktualizacjaPartiaP>> callback)
        {
            prMagAktualizacjaPartiaP cmd = new prMagAktualizacjaPartiaP(IdPozycji);

            DataPortal.BeginExecute<prMagAktualizacjaPartiaP>(cmd, (o, e) =>
            {
                if (callback != null)
                    callback(o, new Core.Interfaces.EventArgs<prMagAktualizacjaPartiaP>(e.Object) { Error = e.Error });
            });
        }

        #endregion

        #region prMagDodajPozycjeDokumentuMagazynowego

        /// <summary>
        /// The widest call here: twenty-four nullable or string values are passed positionally to
        /// prMagDodajPozycjeDokumentuMagazynowego. Nothing here derives IloscWJednostcePodstawowej
        /// from Ilosc and Przelicznik or the after-discount prices from Rabat, so callers must
        /// supply consistent values.
        /// </summary>
        public static void Begin_prMagDodajPozycjeDokumentuMagazynowego(long? IdPozycji, long? IdDokumentuMagazynowego, long? IdTowaru, string NazwaTowaru, byte? RodzajTowaru, string Opis, decimal? CenaNettoUzgodniona, decimal? CenaBruttoUzgodniona, decimal? RabatUzgodniony, decimal? CenaNettoUzgodnionaPoRabacie, decimal? CenaBruttoUzgodnionaPoRabacie, int? IdStawkiVat, int? IdJednostkiMiary, decimal? Ilosc, decimal? Przelicznik, decimal? IloscWJednostcePodstawowej, DateTime? Data, int? LP, int? IdMetodyWydawaniaTowaru, long? IdPozycjiDoZwrotu, long? IdPozycjiDokumentuHandlowego, long? IdPozycjiRemanentu, long? IdPartiiP, long? IdPozycjiPrzesuniecia, EventHandler<SELTENIX.Core.Interfaces.EventArgs<prMagDodajPozycjeDokumentuMagazynowego>> callback)
        {
            // Constructor argument order is significant. Many neighbours share decimal? or long?,
            // so a transposition compiles silently.
            prMagDodajPozycjeDokumentuMagazynowego cmd = new prMagDodajPozycjeDokumentuMagazynowego(IdPozycji, IdDokumentuMagazynowego, IdTowaru, NazwaTowaru, RodzajTowaru, Opis, CenaNettoUzgodniona, CenaBruttoUzgodniona, RabatUzgodniony, CenaNettoUzgodnionaPoRabacie, CenaBruttoUzgodnionaPoRabacie, IdStawkiVat, IdJednostkiMiary, Ilosc, Przelicznik, IloscWJednostcePodstawowej, Data, LP, IdMetodyWydawaniaTowaru, IdPozycjiDoZwrotu, IdPozycjiDokumentuHandlowego, IdPozycjiRemanentu, IdPartiiP, IdPozycjiPrzesuniecia);

            DataPortal.BeginExecute<prMagDodajPozycjeDokumentuMagazynowego>(cmd, (o, e) =>
            {
                if (callback != null)
                    callback(o, new Core.Interfaces.EventArgs<prMagDodajPozycjeDokumentuMagazynowego>(e.Object) { Error = e.Error });
            });
        }

        #endregion

        #region prPobierzNumerDokumentuMA

        /// <summary>
        /// Passes document type, date, location and Numer to prPobierzNumerDokumentuMA. Numer is
        /// forwarded as given, including null.
        /// </summary>
        public static void Begin_prPobierzNumerDokumentuMA(int? IdTypuDokumentu, DateTime? Data, long? IdLokalizacji, string Numer, EventHandler<SELTENIX.Core.Interfaces.EventArgs<prPobierzNumerDokumentuMA>> callback)
        {
            prPobierzNumerDokumentuMA cmd = new prPobierzNumerDokumentuMA(IdTypuDokumentu, Data, IdLokalizacji, Numer);

            DataPortal.BeginExecute<prPobierzNumerDokumentuMA>(cmd, (o, e) =>
            {
                if (callback != null)
                    callback(o, new Core.Interfaces.EventArgs<prPobierzNumerDokumentuMA>(e.Object) { Error = e.Error });
            });
        }

        #endregion

        #region prSloIniBanki

        /// <summary>
        /// Parameterless command, dispatched with no inputs.
        /// </summary>
        public static void Begin_prSloIniBanki(EventHandler<SELTENIX.Core.Interfaces.EventArgs<prSloIniBanki>> callback)
        {
            prSloIniBanki cmd = new prSloIniBanki();

            DataPortal.BeginExecute<prSloIniBanki>(cmd, (o, e) =>
            {
                if (callback != null)
                    callback(o, new Core.Interfaces.EventArgs<prSloIniBanki>(e.Object) { Error = e.Error });
            });
        }

        #endregion

        #region prSloIniBranze

        /// <summary>
        /// Parameterless command, dispatched with no inputs.
        /// </summary>
        public static void Begin_prSloIniBranze(EventHandler<SELTENIX.Core.Interfaces.EventArgs<prSloIniBranze>> callback)
        {
            prSloIniBranze cmd = new prSloIniBranze();

            DataPortal.BeginExecute<prSloIniBranze>(cmd, (o, e) =>
            {
                if (callback != null)
                    callback(o, new Core.Interfaces.EventArgs<prSloIniBranze>(e.Object) { Error = e.Error });
            });
        }

        #endregion

        #region prSloIniPanstwa

        /// <summary>
        /// Parameterless command, dispatched with no inputs.
        /// </summary>
        public static void Begin_prSloIniPanstwa(EventHandler<SELTENIX.Core.Interfaces.EventArgs<prSloIniPanstwa>> callback)
        {
            prSloIniPanstwa cmd = new prSloIniPanstwa();

            DataPortal.BeginExecute<prSloIniPanstwa>(cmd, (o, e) =>
            {
                if (callback != null)
                    callback(o, new Core.Interfaces.EventArgs<prSloIniPanstwa>(e.Object) { Error = e.Error });
            });
        }

        #endregion

        #region prSloIniStawkiVAT

        /// <summary>
        /// Parameterless command, dispatched with no inputs.
        /// </summary>
        public static void Begin_prSloIniStawkiVAT(EventHandler<SELTENIX.Core.Interfaces.EventArgs<prSloIniStawkiVAT>> callback)
        {
            prSloIniStawkiVAT cmd = new prSloIniStawkiVAT();

            DataPortal.BeginExecute<prSloIniStawkiVAT>(cmd, (o, e) =>
            {
                if (callback != null)
                    callback(o, new Core.Interfaces.EventArgs<prSloIniStawkiVAT>(e.Object) { Error = e.Error });
            });
        }

        #endregion

        #region prSloIniWojewodztwa

        /// <summary>
        /// Parameterless command, dispatched with no inputs.
        /// </summary>
        public static void Begin_prSloIniWojewodztwa(EventHandler<SELTENIX.Core.Interfaces.EventArgs<prSloIniWojewodztwa>> callback)
        {
            prSloIniWojewodztwa cmd = new prSloIniWojewodztwa();

            DataPortal.BeginExecute<prSloIniWojewodztwa>(cmd, (o, e) =>
            {
                if (callback != null)
                    callback(o, new Core.Interfaces.EventArgs<prSloIniWojewodztwa>(e.Object) { Error = e.Error });
            });
        }

        #endregion

        #region prSloIniZrodlaPozyskania

        /// <summary>
        /// Parameterless command, dispatched with no inputs.
        /// </summary>
        public static void Begin_prSloIniZrodlaPozyskania(EventHandler<SELTENIX.Core.Interfaces.EventArgs<prSloIniZrodlaPozyskania>> callback)
        {
            prSloIniZrodlaPozyskania cmd = new prSloIniZrodlaPozyskania();

            DataPortal.BeginExecute<prSloIniZrodlaPozyskania>(cmd, (o, e) =>
            {
                if (callback != null)
                    callback(o, new Core.Interfaces.EventArgs<prSloIniZrodlaPozyskania>(e.Object) { Error = e.Error });
            });
        }

        #endregion

        #region prTowCzyTowarUzyty

        /// <summary>
        /// Passes IdTowaru and CzyUzyty to prTowCzyTowarUzyty. Any updated value is read from the
        /// command object in the callback.
        /// </summary>
        public static void Begin_prTowCzyTowarUzyty(long? IdTowaru, bool? CzyUzyty, EventHandler<SELTENIX.Core.Interfaces.EventArgs<prTowCzyTowarUzyty>> callback)
        {
            prTowCzyTowarUzyty cmd = new prTowCzyTowarUzyty(IdTowaru, CzyUzyty);

            DataPortal.BeginExecute<prTowCzyTowarUzyty>(cmd, (o, e) =>
            {
                if (callback != null)
                    callback(o, new Core.Interfaces.EventArgs<prTowCzyTowarUzyty>(e.Object) { Error = e.Error });
            });
        }

        #endregion

        #region prTowIniDefKalkulatoraCen

        /// <summary>
        /// Parameterless command, dispatched with no inputs.
        /// </summary>
        public static void Begin_prTowIniDefKalkulatoraCen(EventHandler<SELTENIX.Core.Interfaces.EventArgs<prTowIniDefKalkulatoraCen>> callback)
        {
            prTowIniDefKalkulatoraCen cmd = new prTowIniDefKalkulatoraCen();

            DataPortal.BeginExecute<prTowIniDefKalkulatoraCen>(cmd, (o, e) =>
            {
                if (callback != null)
                    callback(o, new Core.Interfaces.EventArgs<prTowIniDefKalkulatoraCen>(e.Object) { Error = e.Error });
            });
        }

        #endregion

        #region prTowIniJednostkiPodstawowe

        /// <summary>
        /// Parameterless command, dispatched with no inputs.
        /// </summary>
        public static void Begin_prTowIniJednostkiPodstawowe(EventHandler<SELTENIX.Core.Interfaces.EventArgs<prTowIniJednostkiPodstawowe>> callback)
        {
            prTowIniJednostkiPodstawowe cmd = new prTowIniJednostkiPodstawowe();

            DataPortal.BeginExecute<prTowIniJednostkiPodstawowe>(cmd, (o, e) =>
            {
                if (callback != null)
                    callback(o, new Core.Interfaces.EventArgs<prTowIniJednostkiPodstawowe>(e.Object) { Error = e.Error });
            });
        }

        #endregion

        #region tagPrUztAktualizujPrzypietyElement

        /// <summary>
        /// Forwards a user id, a table name string, a row id and the Zaznacz flag. NazwaTabeli is
        /// not validated here.
        /// </summary>
        public static void Begin_tagPrUztAktualizujPrzypietyElement(long? IdUzytkownika, string NazwaTabeli, long? Id, bool? Zaznacz, EventHandler<SELTENIX.Core.Interfaces.EventArgs<tagPrUztAktualizujPrzypietyElement>> callback)
        {
            tagPrUztAktualizujPrzypietyElement cmd = new tagPrUztAktualizujPrzypietyElement(IdUzytkownika, NazwaTabeli, Id, Zaznacz);

            DataPortal.BeginExecute<tagPrUztAktualizujPrzypietyElement>(cmd, (o, e) =>
            {
                if (callback != null)
                    callback(o, new Core.Interfaces.EventArgs<tagPrUztAktualizujPrzypietyElement>(e.Object) { Error = e.Error });
            });
        }

        #endregion

        #region prWspIniTypyDokumentow

        /// <summary>
        /// Parameterless command, dispatched with no inputs.
        /// </summary>
        public static void Begin_prWspIniTypyDokumentow(EventHandler<SELTENIX.Core.Interfaces.EventArgs<prWspIniTypyDokumentow>> callback)
        {
            prWspIniTypyDokumentow cmd = new prWspIniTypyDokumentow();

            DataPortal.BeginExecute<prWspIniTypyDokumentow>(cmd, (o, e) =>
            {
                if (callback != null)
                    callback(o, new Core.Interfaces.EventArgs<prWspIniTypyDokumentow>(e.Object) { Error = e.Error });
            });
        }

        #endregion

        #region prWspIniTypyElementowKontaktu

        /// <summary>
        /// Parameterless command, dispatched with no inputs.
        /// </summary>
        public static void Begin_prWspIniTypyElementowKontaktu(EventHandler<SELTENIX.Core.Interfaces.EventArgs<prWspIniTypyElementowKontaktu>> callback)
        {
            prWspIniTypyElementowKontaktu cmd = new prWspIniTypyElementowKontaktu();

            DataPortal.BeginExecute<prWspIniTypyElementowKontaktu>(cmd, (o, e) =>
            {
                if (callback != null)
                    callback(o, new Core.Interfaces.EventArgs<prWspIniTypyElementowKontaktu>(e.Object) { Error = e.Error });
            });
        }

        #endregion

        #region prWspIniTypyUrzedow

        /// <summary>
        /// Last of the parameterless commands; same dispatch and callback wrapping as the others.
        /// </summary>
        public static void Begin_prWspIniTypyUrzedow(EventHandler<SELTENIX.Core.Interfaces.EventArgs<prWspIniTypyUrzedow>> callback)
        {
            prWspIniTypyUrzedow cmd = new prWspIniTypyUrzedow();

            DataPortal.BeginExecute<prWspIniTypyUrzedow>(cmd, (o, e) =>
            {
                if (callback != null)
                    callback(o, new Core.Interfaces.EventArgs<prWspIniTypyUrzedow>(e.Object) { Error = e.Error });
            });
        }

        #endregion


        #endregion
    }
}
