/*
 * Wraps database stored procedure calls as CSLA command objects that carry their parameters to
 * wherever the data portal runs, execute there, and bring the results back. Each class takes its
 * parameters in a constructor. Its DataPortal_Execute opens a new LINQ to SQL data context, calls
 * the context method of the same name, and records the integer return value. The four prKalkZakup
 * commands also load the returned rows, pack them into a MobileFormatter byte array, and unpack
 * them on each read of their list property. OnGetState and OnSetState copy every field under a
 * fixed key, which is how parameters, by-reference outputs and results make the trip between
 * client and server.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Csla;
using Csla.Core;
using Csla.Data;
using Csla.Validation;
using System.Transactions;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.Linq;
using SELTENIX.ERP.Tag.BO.DAL;
using SmartAssembly.Attributes;

namespace SELTENIX.ERP.Tag.BO.Procedures
{
    #region Procedures

    /// <summary>
    /// Runs prKalkZakupMaksCena for one IdTowaru and keeps both its row set and its return value.
    /// The next three classes repeat this pattern with a different procedure and row type.
    /// </summary>
    [Serializable()]
    public class prKalkZakupMaksCena : CommandBase
    {
        /// <summary>
        /// Null unless set through the constructor. A null is handed to the procedure unchanged.
        /// </summary>
        private Int64? _IdTowaru = null;
        /// <summary>
        /// Stays 0 until DataPortal_Execute has completed.
        /// </summary>
        private int _ReturnValue = 0;
        public Int64? IdTowaru
        {
            get
            {
                return _IdTowaru;
            }
        }
        /// <summary>
        /// Leaves IdTowaru null, and there is no setter, so a command built this way executes with
        /// a null parameter.
        /// </summary>
        public prKalkZakupMaksCena()
        {
        }
        public prKalkZakupMaksCena(Int64? IdTowaru)
        {
            _IdTowaru = IdTowaru;
        }
        public int ReturnValue
        {
            get
            {
                return _ReturnValue;
            }
        }
        /// <summary>
        /// Holds the result rows in MobileFormatter form so the command crosses the data portal
        /// carrying plain bytes. It is assigned only in DataPortal_Execute, so before execution the
        /// property below passes null to Deserialize.
        /// </summary>
        private byte[] prKalkZakupMaksCenaTableData;
        public SELTENIX.ERP.Tag.BO.DAL.prKalkZakupMaksCenaTables prKalkZakupMaksCenaTableList
        {
            // Deserializes on every read, so each call returns a new collection and changes made
            // to one returned instance are not kept. The as cast yields null instead of throwing
            // if the bytes hold some other type.
            get
            {
                return Csla.Serialization.Mobile.MobileFormatter.Deserialize(prKalkZakupMaksCenaTableData) as SELTENIX.ERP.Tag.BO.DAL.prKalkZakupMaksCenaTables;
            }
        }
        protected override void DataPortal_Execute()
        {
            // The using block disposes the context even when the procedure call throws, so nothing
            // is held open between executions.
            using (DaLinqDataContext linqDB = ConstantsBusinessEntities.NewLinqDataContext())
            {
                var result = linqDB.prKalkZakupMaksCena(_IdTowaru);
                SELTENIX.ERP.Tag.BO.DAL.prKalkZakupMaksCenaTables ddd = new SELTENIX.ERP.Tag.BO.DAL.prKalkZakupMaksCenaTables();
                // ToList enumerates the whole result set here, while the context is still open;
                // enumerating after the using block ends would find the context disposed.
                ddd.AddRange(result.ToList());
                // Stores the filled collection as bytes instead of keeping the object, so
                // OnGetState only has to carry a byte array.
                prKalkZakupMaksCenaTableData = Csla.Serialization.Mobile.MobileFormatter.Serialize(ddd);
                // Read after ToList because SQL Server sends a procedure's return value only after
                // its result rows have been read, so this order must be kept.
                _ReturnValue = (int)result.ReturnValue;
            }
        }
        #region Serialization
        /// <summary>
        /// The keys here must match the ones read in OnSetState exactly. A new field has to be
        /// added to both methods, or its value is lost when the command comes back from the data
        /// portal.
        /// </summary>
        protected override void OnGetState(Csla.Serialization.Mobile.SerializationInfo info, StateMode mode)
        {
            info.AddValue("_IdTowaru", _IdTowaru);
            info.AddValue("prKalkZakupMaksCenaTableData", prKalkZakupMaksCenaTableData);
            info.AddValue("_ReturnValue", _ReturnValue);
            // The base class adds its own state after these fields, and OnSetState restores it in
            // the same position.
            base.OnGetState(info, mode);
        }
        protected override void OnSetState(Csla.Serialization.Mobile.SerializationInfo info, StateMode mode)
        {
            // Each entry is cast back to its field's type. A key absent from info makes the lookup
            // fail, so both methods must stay in step.
            _IdTowaru = (Int64?)info.Values["_IdTowaru"].Value;
            prKalkZakupMaksCenaTableData = (byte[])info.Values["prKalkZakupMaksCenaTableData"].Value;
            // The cast to int expects a boxed int; OnGetState always writes _ReturnValue as an
            // int, so state it produced restores cleanly.
            _ReturnValue = (int)info.Values["_ReturnValue"].Value;
            base.OnSetState(info, mode);
        }
        #endregion
    }
    /// <summary>
    /// Same shape as prKalkZakupMaksCena, calling prKalkZakupMinCena and keeping its rows in
    /// prKalkZakupMinCenaTableData.
    /// </summary>
    [Serializable()]
    public class prKalkZakupMinCena : CommandBase
    {
        private Int64? _IdTowaru = null;
        private int _ReturnValue = 0;
        public Int64? IdTowaru
        {
            get
            {
                return _IdTowaru;
            }
        }
        public prKalkZakupMinCena()
        {
        }
        public prKalkZakupMinCena(Int64? IdTowaru)
        {
            _IdTowaru = IdTowaru;
        }
        public int ReturnValue
        {
            get
            {
                return _ReturnValue;
            }
        }
        /// <summary>
        /// Set only by DataPortal_Execute; until then the list property below deserializes null.
        /// </summary>
        private byte[] prKalkZakupMinCenaTableData;
        public SELTENIX.ERP.Tag.BO.DAL.prKalkZakupMinCenaTables prKalkZakupMinCenaTableList
        {
            get
            {
                // Produces a fresh collection on every read, and returns null if the bytes do not
                // hold a prKalkZakupMinCenaTables.
                return Csla.Serialization.Mobile.MobileFormatter.Deserialize(prKalkZakupMinCenaTableData) as SELTENIX.ERP.Tag.BO.DAL.prKalkZakupMinCenaTables;
            }
        }
        protected override void DataPortal_Execute()
        {
            using (DaLinqDataContext linqDB = ConstantsBusinessEntities.NewLinqDataContext())
            {
                var result = linqDB.prKalkZakupMinCena(_IdTowaru);
                SELTENIX.ERP.Tag.BO.DAL.prKalkZakupMinCenaTables ddd = new SELTENIX.ERP.Tag.BO.DAL.prKalkZakupMinCenaTables();
                // Materialized inside the using block, before the context is disposed.
                ddd.AddRange(result.ToList());
                prKalkZakupMinCenaTableData = Csla.Serialization.Mobile.MobileFormatter.Serialize(ddd);
                // Taken after the rows are consumed, because the procedure's return value arrives
                // only after its result set.
                _ReturnValue = (int)result.ReturnValue;
            }
        }
        #region Serialization
        protected override void OnGetState(Csla.Serialization.Mobile.SerializationInfo info, StateMode mode)
        {
            info.AddValue("_IdTowaru", _IdTowaru);
            // Carries the packed rows back to the caller along with the return value.
            info.AddValue("prKalkZakupMinCenaTableData", prKalkZakupMinCenaTableData);
            info.AddValue("_ReturnValue", _ReturnValue);
            base.OnGetState(info, mode);
        }
        protected override void OnSetState(Csla.Serialization.Mobile.SerializationInfo info, StateMode mode)
        {
            _IdTowaru = (Int64?)info.Values["_IdTowaru"].Value;
            prKalkZakupMinCenaTableData = (byte[])info.Values["prKalkZakupMinCenaTableData"].Value;
            _ReturnValue = (int)info.Values["_ReturnValue"].Value;
            base.OnSetState(info, mode);
        }
        #endregion
    }
    /// <summary>
    /// Same shape as prKalkZakupMaksCena, calling prKalkZakupOstatniaCena.
    /// </summary>
    [Serializable()]
    public class prKalkZakupOstatniaCena : CommandBase
    {
        private Int64? _IdTowaru = null;
        private int _ReturnValue = 0;
        public Int64? IdTowaru
        {
            get
            {
                return _IdTowaru;
            }
        }
        public prKalkZakupOstatniaCena()
        {
        }
        public prKalkZakupOstatniaCena(Int64? IdTowaru)
        {
            _IdTowaru = IdTowaru;
        }
        public int ReturnValue
        {
            get
            {
                return _ReturnValue;
            }
        }
        private byte[] prKalkZakupOstatniaCenaTableData;
        public SELTENIX.ERP.Tag.BO.DAL.prKalkZakupOstatniaCenaTables prKalkZakupOstatniaCenaTableList
        {
            get
            {
                // Deserializes on every access, so callers that read it repeatedly should keep the
                // returned instance.
                return Csla.Serialization.Mobile.MobileFormatter.Deserialize(prKalkZakupOstatniaCenaTableData) as SELTENIX.ERP.Tag.BO.DAL.prKalkZakupOstatniaCenaTables;
            }
        }
        protected override void DataPortal_Execute()
        {
            using (DaLinqDataContext linqDB = ConstantsBusinessEntities.NewLinqDataContext())
            {
                var result = linqDB.prKalkZakupOstatniaCena(_IdTowaru);
                SELTENIX.ERP.Tag.BO.DAL.prKalkZakupOstatniaCenaTables ddd = new SELTENIX.ERP.Tag.BO.DAL.prKalkZakupOstatniaCenaTables();
                // Enumerates all rows while the context is still open.
                ddd.AddRange(result.ToList());
                prKalkZakupOstatniaCenaTableData = Csla.Serialization.Mobile.MobileFormatter.Serialize(ddd);
                // Read after ToList so that the return value has already arrived.
                _ReturnValue = (int)result.ReturnValue;
            }
        }
        #region Serialization
        protected override void OnGetState(Csla.Serialization.Mobile.SerializationInfo info, StateMode mode)
        {
            info.AddValue("_IdTowaru", _IdTowaru);
            info.AddValue("prKalkZakupOstatniaCenaTableData", prKalkZakupOstatniaCenaTableData);
            info.AddValue("_ReturnValue", _ReturnValue);
            base.OnGetState(info, mode);
        }
        protected override void OnSetState(Csla.Serialization.Mobile.SerializationInfo info, StateMode mode)
        {
            _IdTowaru = (Int64?)info.Values["_IdTowaru"].Value;
            prKalkZakupOstatniaCenaTableData = (byte[])info.Values["prKalkZakupOstatniaCenaTableData"].Value;
            _ReturnValue = (int)info.Values["_ReturnValue"].Value;
            base.OnSetState(info, mode);
        }
        #endregion
    }
    /// <summary>
    /// Same shape as prKalkZakupMaksCena, calling prKalkZakupSredniaWazona3m.
    /// </summary>
    [Serializable()]
    public class prKalkZakupSredniaWazona3m : CommandBase
    {
        private Int64? _IdTowaru = null;
        private int _ReturnValue = 0;
        public Int64? IdTowaru
        {
            get
            {
                return _IdTowaru;
            }
        }
        public prKalkZakupSredniaWazona3m()
        {
        }
        public prKalkZakupSredniaWazona3m(Int64? IdTowaru)
        {
            _IdTowaru = IdTowaru;
        }
        public int ReturnValue
        {
            get
            {
                return _ReturnValue;
            }
        }
        private byte[] prKalkZakupSredniaWazona3mTableData;
        public SELTENIX.ERP.Tag.BO.DAL.prKalkZakupSredniaWazona3mTables prKalkZakupSredniaWazona3mTableList
        {
            get
            {
                // A new collection per read; null if the stored bytes hold another type.
                return Csla.Serialization.Mobile.MobileFormatter.Deserialize(prKalkZakupSredniaWazona3mTableData) as SELTENIX.ERP.Tag.BO.DAL.prKalkZakupSredniaWazona3mTables;
            }
        }
        protected override void DataPortal_Execute()
        {
            using (DaLinqDataContext linqDB = ConstantsBusinessEntities.NewLinqDataContext())
            {
                var result = linqDB.prKalkZakupSredniaWazona3m(_IdTowaru);
                SELTENIX.ERP.Tag.BO.DAL.prKalkZakupSredniaWazona3mTables ddd = new SELTENIX.ERP.Tag.BO.DAL.prKalkZakupSredniaWazona3mTables();
                // Loads every row before the context is disposed.
                ddd.AddRange(result.ToList());
                prKalkZakupSredniaWazona3mTableData = Csla.Serialization.Mobile.MobileFormatter.Serialize(ddd);
                // Read after the rows are consumed, as in the classes above.
                _ReturnValue = (int)result.ReturnValue;
            }
        }
        #region Serialization
        protected override void OnGetState(Csla.Serialization.Mobile.SerializationInfo info, StateMode mode)
        {
            info.AddValue("_IdTowaru", _IdTowaru);
            info.AddValue("prKalkZakupSredniaWazona3mTableData", prKalkZakupSredniaWazona3mTableData);
            info.AddValue("_ReturnValue", _ReturnValue);
            base.OnGetState(info, mode);
        }
        protected override void OnSetState(Csla.Serialization.Mobile.SerializationInfo info, StateMode mode)
        {
            _IdTowaru = (Int64?)info.Values["_IdTowaru"].Value;
            prKalkZakupSredniaWazona3mTableData = (byte[])info.Values["prKalkZakupSredniaWazona3mTableData"].Value;
            _ReturnValue = (int)info.Values["_ReturnValue"].Value;
            base.OnSetState(info, mode);
        }
        #endregion
    }
    /// <summary>
    /// Calls prKonfLicznikPobierz with a name, a nullable counter value and a nullable flag. Unlike
    /// the commands above it returns no rows, and the counter comes back through a by-reference
    /// parameter.
    /// </summary>
    [Serializable()]
    public class prKonfLicznikPobierz : CommandBase
    {
        private String _NazwaLicznika = null;
        /// <summary>
        /// Passed by reference to the procedure, so after DataPortal_Execute it holds whatever the
        /// procedure wrote back, not the value given to the constructor.
        /// </summary>
        private Int32? _LicznikWartosc = null;
        private Boolean? _UtworzJesliNieIstnieje = null;
        private int _ReturnValue = 0;
        public String NazwaLicznika
        {
            get
            {
                return _NazwaLicznika;
            }
        }
        /// <summary>
        /// Before execution this returns the constructor argument; after execution it returns the
        /// procedure's output.
        /// </summary>
        public Int32? LicznikWartosc
        {
            get
            {
                return _LicznikWartosc;
            }
        }
        public Boolean? UtworzJesliNieIstnieje
        {
            get
            {
                return _UtworzJesliNieIstnieje;
            }
        }
        public prKonfLicznikPobierz()
        {
        }
        /// <summary>
        /// LicznikWartosc supplies the starting value of the ref parameter, and
        /// UtworzJesliNieIstnieje is passed through unchanged.
        /// </summary>
        public prKonfLicznikPobierz
        (
        String NazwaLicznika, Int32? LicznikWartosc, Boolean? UtworzJesliNieIstnieje
        )
        {
            _NazwaLicznika = NazwaLicznika;
            _LicznikWartosc = LicznikWartosc;
            _UtworzJesliNieIstnieje = UtworzJesliNieIstnieje;
        }
        public int ReturnValue
        {
            get
            {
                return _ReturnValue;
            }
        }
        protected override void DataPortal_Execute()
        {
            using (DaLinqDataContext linqDB = ConstantsBusinessEntities.NewLinqDataContext())
            {
                // ref passes the field itself, so the data context writes the output straight into
                // _LicznikWartosc. The command then carries it back to the caller through
                // OnGetState. Here the context method returns the procedure's return value as a
                // plain int.
                int result = linqDB.prKonfLicznikPobierz(_NazwaLicznika, ref _LicznikWartosc, _UtworzJesliNieIstnieje);
                _ReturnValue = result;
            }
        }
        #region Serialization
        protected override void OnGetState(Csla.Serialization.Mobile.SerializationInfo info, StateMode mode)
        {
            info.AddValue("_NazwaLicznika", _NazwaLicznika);
            // Written after execution as well, so the value produced by the procedure reaches the
            // caller's copy of the command.
            info.AddValue("_LicznikWartosc", _LicznikWartosc);
            info.AddValue("_UtworzJesliNieIstnieje", _UtworzJesliNieIstnieje);
            info.AddValue("_ReturnValue", _ReturnValue);
            base.OnGetState(info, mode);
        }
        protected override void OnSetState(Csla.Serialization.Mobile.SerializationInfo info, StateMode mode)
        {
            _NazwaLicznika = (String)info.Values["_NazwaLicznika"].Value;
            // Restores the possibly updated counter value on the receiving side.
            _LicznikWartosc = (Int32?)info.Values["_LicznikWartosc"].Value;
            _UtworzJesliNieIstnieje = (Boolean?)info.Values["_UtworzJesliNieIstnieje"].Value;
            _ReturnValue = (int)info.Values["_ReturnValue"].Value;
            base.OnSetState(info, mode);
        }
        #endregion
    }
    /// <summary>
    /// Calls prKonfLicznikUstaw with a name and two nullable counter values, of which only
    /// LicznikStary is passed by reference; no rows are returned.
    /// </summary>
    [Serializable()]
    public class prKonfLicznikUstaw : CommandBase
    {
        private String _NazwaLicznika = null;
        /// <summary>
        /// Being the ref argument, this field may be overwritten by the procedure during
        /// DataPortal_Execute.
        /// </summary>
        private Int32? _LicznikStary = null;
        /// <summary>
        /// Passed by value, so it keeps the constructor argument after execution.
        /// </summary>
        private Int32? _LicznikNowy = null;
        private int _ReturnValue = 0;
        public String NazwaLicznika
        {
            get
            {
                return _NazwaLicznika;
            }
        }
        /// <summary>
        /// Reading this after execution gives what the procedure wrote into the ref parameter.
        /// </summary>
        public Int32? LicznikStary
        {
            get
            {
                return _LicznikStary;
            }
        }
        public Int32? LicznikNowy
        {
            get
            {
                return _LicznikNowy;
            }
        }
        public prKonfLicznikUstaw()
        {
        }
        public prKonfLicznikUstaw
        (
        String NazwaLicznika, Int32? LicznikStary, Int32? LicznikNowy
        )
        {
            _NazwaLicznika = NazwaLicznika;
            _LicznikStary = LicznikStary;
            _LicznikNowy = LicznikNowy;
        }
        public int ReturnValue
        {
            get
            {
                return _ReturnValue;
            }
        }
        protected override void DataPortal_Execute()
        {
            using (DaLinqDataContext linqDB = ConstantsBusinessEntities.NewLinqDataContext())
            {
                // _LicznikStary goes by reference and _LicznikNowy by value. Only the first can
                // change as a result of the call.
                int result = linqDB.prKonfLicznikUstaw(_NazwaLicznika, ref _LicznikStary, _LicznikNowy);
                _ReturnValue = result;
            }
        }
        #region Serialization
        protected override void OnGetState(Csla.Serialization.Mobile.SerializationInfo info, StateMode mode)
        {
            info.AddValue("_NazwaLicznika", _NazwaLicznika);
            // Serialized after execution so the updated value travels back with the command.
            info.AddValue("_LicznikStary", _LicznikStary);
            info.AddValue("_LicznikNowy", _LicznikNowy);
            info.AddValue("_ReturnValue", _ReturnValue);
            base.OnGetState(info, mode);
        }
        protected override void OnSetState(Csla.Serialization.Mobile.SerializationInfo info, StateMode mode)
        {
            _NazwaLicznika = (String)info.Values["_NazwaLicznika"].Value;
            _LicznikStary = (Int32?)info.Values["_LicznikStary"].Value;
            _LicznikNowy = (Int32?)info.Values["_LicznikNowy"].Value;
            _ReturnValue = (int)info.Values["_ReturnValue"].Value;
            base.OnSetState(info, mode);
        }
        #endregion
    }
    /// <summary>
    /// Calls prMagAktualizacjaPartiaM for one IdPozycji. Only the procedure's integer return value
    /// is kept; there are no rows and no output parameters.
    /// </summary>
    [Serializable()]
    public class prMagAktualizacjaPartiaM : CommandBase
    {
        private Int64? _IdPozycji = null;
        private int _ReturnValue = 0;
        public Int64? IdPozycji
        {
            get
            {
                return _IdPozycji;
            }
        }
        /// <summary>
        /// Leaves IdPozycji null, and nothing can set it afterwards, so execution passes null to
        /// the procedure.
        /// </summary>
        public prMagAktualizacjaPartiaM()
        {
        }
        public prMagAktualizacjaPartiaM(Int64? IdPozycji)
        {
            _IdPozycji = IdPozycji;
        }
        public int ReturnValue
        {
            get
            {
                return _ReturnValue;
            }
        }
        protected override void DataPortal_Execute()
        {
            using (DaLinqDataContext linqDB = ConstantsBusinessEntities.NewLinqDataContext())
            {
                // The context method returns the procedure's return value directly, with no result
                // set to consume first.
                int result = linqDB.prMagAktualizacjaPartiaM(_IdPozycji);
                _ReturnValue = result;
            }
        }
        #region Serialization
        protected override void OnGetState(Csla.Serialization.Mobile.SerializationInfo info, StateMode mode)
        {
            // The id is carried along so that the command can be executed on the far side of the
            // data portal.
            info.AddValue("_IdPozycji", _IdPozycji);
            info.AddValue("_ReturnValue", _ReturnValue);
            base.OnGetState(info, mode);
        }
        protected override void OnSetState(Csla.Serialization.Mobile.SerializationInfo info, StateMode mode)
        {
            _IdPozycji = (Int64?)info.Values["_IdPozycji"].Value;
            _ReturnValue = (int)info.Values["_ReturnValue"].Value;
            base.OnSetState(info, mode);
        }
        #endregion
    }
    /// <summary>
    /// Same as prMagAktualizacjaPartiaM, calling prMagAktualizacjaPartiaP instead.
    /// </summary>
    [Serializable()]
    public class prMagAktualizacjaPartiaP : CommandBase
    {
        private Int64? _IdPozycji = null;
        private int _ReturnValue = 0;
        public Int64? IdPozycji
        {
            get
            {
                return _IdPozycji;
            }
        }
        public prMagAktualizacjaPartiaP()
        {
        }
        public prMagAktualizacjaPartiaP(Int64? IdPozycji)
        {
            _IdPozycji = IdPozycji;
        }
        public int ReturnValue
        {
            get
            {
                return _ReturnValue;
            }
        }
        protected override void DataPortal_Execute()
        {
            using (DaLinqDataContext linqDB = ConstantsBusinessEntities.NewLinqDataContext())
            {
                // Returns the procedure's return value, which stays in _ReturnValue for the
                // caller.
                int result = linqDB.prMagAktualizacjaPartiaP(_IdPozycji);
                _ReturnValue = result;
            }
        }
        #region Serialization
        protected override void OnGetState(Csla.Serialization.Mobile.SerializationInfo info, StateMode mode)
        {
            info.AddValue("_IdPozycji", _IdPozycji);
            info.AddValue("_ReturnValue", _ReturnValue);
            base.OnGetState(info, mode);
        }
        protected override void OnSetState(Csla.Serialization.Mobile.SerializationInfo info, StateMode mode)
        {
            // Restores the id and the return value under the same keys that OnGetState wrote.
            _IdPozycji = (Int64?)info.Values["_IdPozycji"].Value;
            _ReturnValue = (int)info.Values["_ReturnValue"].Value;
            base.OnSetState(info, mode);
        }
        #endregion
    }


    #endregion
}
