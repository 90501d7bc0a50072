/*
 * Carries the values of one warehouse document position to a single data-context call and brings
 * its results back. A caller fills all 24 input fields through the second constructor, then runs
 * the command through the CSLA data portal, which calls DataPortal_Execute. That method opens a
 * fresh data context, forwards the fields in constructor order and stores the call's integer
 * result in ReturnValue. IdPozycji is the one field passed by reference, so after execution it
 * holds whatever the call left in it. OnGetState and OnSetState copy every field, ReturnValue
 * included, so the object keeps the same state through serialization.
 */
using System;
using Csla;
using Csla.Core;
using Csla.Serialization;
using Csla.Serialization.Mobile;
using SELTENIX.ERP.Tag.BO.DAL;
using Csla.Data;
using System.Transactions;
namespace SELTENIX.ERP.Tag.BO.Procedures
{
	/// <summary>
	/// Procedura  ( prMagDodajPozycjeDokumentuMagazynowego).
	/// </summary>
    [Serializable()]
    public class prMagDodajPozycjeDokumentuMagazynowego : CommandBase
    {
        #region Properties

        /// <summary>
        /// Passed by reference in DataPortal_Execute, so this is the only input field the
        /// data-context call can overwrite; read IdPozycji after execution to see that outcome.
        /// </summary>
        private Int64? _IdPozycji;
        private Int64? _IdDokumentuMagazynowego;
        private Int64? _IdTowaru;
        private String _NazwaTowaru;
        private Byte? _RodzajTowaru;
        private String _Opis;
        /// <summary>
        /// The agreed prices and the discount are sent exactly as the constructor received them: no
        /// net, gross or after-discount value is recalculated in this class, so keeping them
        /// consistent is up to the caller.
        /// </summary>
        private Decimal? _CenaNettoUzgodniona;
        private Decimal? _CenaBruttoUzgodniona;
        private Decimal? _RabatUzgodniony;
        private Decimal? _CenaNettoUzgodnionaPoRabacie;
        private Decimal? _CenaBruttoUzgodnionaPoRabacie;
        private Int32? _IdStawkiVat;
        private Int32? _IdJednostkiMiary;
        /// <summary>
        /// Ilosc, Przelicznik and IloscWJednostcePodstawowej are forwarded independently; nothing
        /// here computes one from the others, and each reaches the call exactly as given.
        /// </summary>
        private Decimal? _Ilosc;
        private Decimal? _Przelicznik;
        private Decimal? _IloscWJednostcePodstawowej;
        private DateTime? _Data;
        private Int32? _LP;
        private Int32? _IdMetodyWydawaniaTowaru;
        private Int64? _IdPozycjiDoZwrotu;
        private Int64? _IdPozycjiDokumentuHandlowego;
        private Int64? _IdPozycjiRemanentu;
        private Int64? _IdPartiiP;
        private Int64? _IdPozycjiPrzesuniecia;
        /// <summary>
        /// Holds the integer returned by the data-context call; it is 0 on a new object until
        /// DataPortal_Execute completes, and keeps its previous value if that call throws.
        /// </summary>
        private int _ReturnValue;

        /// <summary>
        /// All properties are read-only: the fields change only through the constructor, the
        /// by-reference argument in DataPortal_Execute and OnSetState.
        /// </summary>
        public Int64? IdPozycji 
		{ 
			get { return  _IdPozycji; }
		}

        public Int64? IdDokumentuMagazynowego 
		{ 
			get { return  _IdDokumentuMagazynowego; }
		}

        public Int64? IdTowaru 
		{ 
			get { return  _IdTowaru; }
		}

        public String NazwaTowaru 
		{ 
			get { return  _NazwaTowaru; }
		}

        public Byte? RodzajTowaru 
		{ 
			get { return  _RodzajTowaru; }
		}

        public String Opis 
		{ 
			get { return  _Opis; }
		}

        public Decimal? CenaNettoUzgodniona 
		{ 
			get { return  _CenaNettoUzgodniona; }
		}

        public Decimal? CenaBruttoUzgodniona 
		{ 
			get { return  _CenaBruttoUzgodniona; }
		}

        public Decimal? RabatUzgodniony 
		{ 
			get { return  _RabatUzgodniony; }
		}

        public Decimal? CenaNettoUzgodnionaPoRabacie 
		{ 
			get { return  _CenaNettoUzgodnionaPoRabacie; }
		}

        public Decimal? CenaBruttoUzgodnionaPoRabacie 
		{ 
			get { return  _CenaBruttoUzgodnionaPoRabacie; }
		}

        public Int32? IdStawkiVat 
		{ 
			get { return  _IdStawkiVat; }
		}

        public Int32? IdJednostkiMiary 
		{ 
			get { return  _IdJednostkiMiary; }
		}

        public Decimal? Ilosc 
		{ 
			get { return  _Ilosc; }
		}

        public Decimal? Przelicznik 
		{ 
			get { return  _Przelicznik; }
		}

        public Decimal? IloscWJednostcePodstawowej 
		{ 
			get { return  _IloscWJednostcePodstawowej; }
		}

        public DateTime? Data 
		{ 
			get { return  _Data; }
		}

        public Int32? LP 
		{ 
			get { return  _LP; }
		}

        public Int32? IdMetodyWydawaniaTowaru 
		{ 
			get { return  _IdMetodyWydawaniaTowaru; }
		}

        public Int64? IdPozycjiDoZwrotu 
		{ 
			get { return  _IdPozycjiDoZwrotu; }
		}

        public Int64? IdPozycjiDokumentuHandlowego 
		{ 
			get { return  _IdPozycjiDokumentuHandlowego; }
		}

        public Int64? IdPozycjiRemanentu 
		{ 
			get { return  _IdPozycjiRemanentu; }
		}

        public Int64? IdPartiiP 
		{ 
			get { return  _IdPartiiP; }
		}

        public Int64? IdPozycjiPrzesuniecia 
		{ 
			get { return  _IdPozycjiPrzesuniecia; }
		}

         #endregion
        

        #region Factory Methods

        /// <summary>
        /// Leaves every nullable field null and ReturnValue 0; executed in this state, the call
        /// receives null for all 24 arguments.
        /// </summary>
        public prMagDodajPozycjeDokumentuMagazynowego() 
        { }

        /// <summary>
        /// Copies each argument into its field unchanged, with no validation: nulls, empty strings
        /// and negative amounts all reach the data-context call as given. The parameter order
        /// matches the argument order used in DataPortal_Execute.
        /// </summary>
        public prMagDodajPozycjeDokumentuMagazynowego(Int64? IdPozycji, Int64? IdDokumentuMagazynowego, Int64? IdTowaru, String NazwaTowaru, Byte? RodzajTowaru, String Opis, Decimal? CenaNettoUzgodniona, Decimal? CenaBruttoUzgodniona, Decimal? RabatUzgodniony, Decimal? CenaNettoUzgodnionaPoRabacie, Decimal? CenaBruttoUzgodnionaPoRabacie, Int32? IdStawkiVat, Int32? IdJednostkiMiary, Decimal? Ilosc, Decimal? Przelicznik, Decimal? IloscWJednostcePodstawowej, DateTime? Data, Int32? LP, Int32? IdMetodyWydawaniaTowaru, Int64? IdPozycjiDoZwrotu, Int64? IdPozycjiDokumentuHandlowego, Int64? IdPozycjiRemanentu, Int64? IdPartiiP, Int64? IdPozycjiPrzesuniecia)
        {
            _IdPozycji = IdPozycji;
            _IdDokumentuMagazynowego = IdDokumentuMagazynowego;
            _IdTowaru = IdTowaru;
            _NazwaTowaru = NazwaTowaru;
            _RodzajTowaru = RodzajTowaru;
            _Opis = Opis;
            _CenaNettoUzgodniona = CenaNettoUzgodniona;
            _CenaBruttoUzgodniona = CenaBruttoUzgodniona;
            _RabatUzgodniony = RabatUzgodniony;
            _CenaNettoUzgodnionaPoRabacie = CenaNettoUzgodnionaPoRabacie;
            _CenaBruttoUzgodnionaPoRabacie = CenaBruttoUzgodnionaPoRabacie;
            _IdStawkiVat = IdStawkiVat;
            _IdJednostkiMiary = IdJednostkiMiary;
            _Ilosc = Ilosc;
            _Przelicznik = Przelicznik;
            _IloscWJednostcePodstawowej = IloscWJednostcePodstawowej;
            _Data = Data;
            _LP = LP;
            _IdMetodyWydawaniaTowaru = IdMetodyWydawaniaTowaru;
            _IdPozycjiDoZwrotu = IdPozycjiDoZwrotu;
            _IdPozycjiDokumentuHandlowego = IdPozycjiDokumentuHandlowego;
            _IdPozycjiRemanentu = IdPozycjiRemanentu;
            _IdPartiiP = IdPartiiP;
            _IdPozycjiPrzesuniecia = IdPozycjiPrzesuniecia;
            
        }
        #endregion


        #region Factory Properties

        /// <summary>
        /// Meaningful only after the command has executed; before that it reads 0.
        /// </summary>
        public Int32 ReturnValue 
        { 
			get { return _ReturnValue; }
        }

        #endregion


        #region Server Side Code

        /// <summary>
        /// Runs when the data portal executes the command. A new data context is created for each
        /// execution and disposed by the using block even when the call throws; in that case the
        /// exception propagates and ReturnValue is left unchanged.
        /// </summary>
        protected override void DataPortal_Execute()
        {

            using (DaLinqDataContext dalManager = ConstantsBusinessEntities.NewLinqDataContext()) 
			{ 
			    // The argument order must match the data-context method's signature exactly.
			    // Several neighbouring parameters share a type, such as the five Decimal? price
			    // values and the Int64? position ids, so a swapped pair would still compile and
			    // send values to the wrong parameter.
			    var r = dalManager.prMagDodajPozycjeDokumentuMagazynowego(ref _IdPozycji, _IdDokumentuMagazynowego, _IdTowaru, _NazwaTowaru, _RodzajTowaru, _Opis, _CenaNettoUzgodniona, _CenaBruttoUzgodniona, _RabatUzgodniony, _CenaNettoUzgodnionaPoRabacie, _CenaBruttoUzgodnionaPoRabacie, _IdStawkiVat, _IdJednostkiMiary, _Ilosc, _Przelicznik, _IloscWJednostcePodstawowej, _Data, _LP, _IdMetodyWydawaniaTowaru, _IdPozycjiDoZwrotu, _IdPozycjiDokumentuHandlowego, _IdPozycjiRemanentu, _IdPartiiP, _IdPozycjiPrzesuniecia);
			    _ReturnValue = r;
            }
        }
        #endregion
        

        #region Serialiser

        /// <summary>
        /// Writes each field under a key equal to its own name so OnSetState can read it back; a
        /// new field has to be added here and in OnSetState under the same key, or it will not
        /// survive serialization.
        /// </summary>
        protected override void OnGetState(SerializationInfo info, StateMode mode)
        {
            // Nullable values are stored as they are, so a null id is written as null and comes
            // back as null through the matching cast in OnSetState.
            info.AddValue("_IdPozycji", _IdPozycji);
            info.AddValue("_IdDokumentuMagazynowego", _IdDokumentuMagazynowego);
            info.AddValue("_IdTowaru", _IdTowaru);
            info.AddValue("_NazwaTowaru", _NazwaTowaru);
            info.AddValue("_RodzajTowaru", _RodzajTowaru);
            info.AddValue("_Opis", _Opis);
            info.AddValue("_CenaNettoUzgodniona", _CenaNettoUzgodniona);
            info.AddValue("_CenaBruttoUzgodniona", _CenaBruttoUzgodniona);
            info.AddValue("_RabatUzgodniony", _RabatUzgodniony);
            info.AddValue("_CenaNettoUzgodnionaPoRabacie", _CenaNettoUzgodnionaPoRabacie);
            info.AddValue("_CenaBruttoUzgodnionaPoRabacie", _CenaBruttoUzgodnionaPoRabacie);
            info.AddValue("_IdStawkiVat", _IdStawkiVat);
            info.AddValue("_IdJednostkiMiary", _IdJednostkiMiary);
            info.AddValue("_Ilosc", _Ilosc);
            info.AddValue("_Przelicznik", _Przelicznik);
            info.AddValue("_IloscWJednostcePodstawowej", _IloscWJednostcePodstawowej);
            info.AddValue("_Data", _Data);
            info.AddValue("_LP", _LP);
            info.AddValue("_IdMetodyWydawaniaTowaru", _IdMetodyWydawaniaTowaru);
            info.AddValue("_IdPozycjiDoZwrotu", _IdPozycjiDoZwrotu);
            info.AddValue("_IdPozycjiDokumentuHandlowego", _IdPozycjiDokumentuHandlowego);
            info.AddValue("_IdPozycjiRemanentu", _IdPozycjiRemanentu);
            info.AddValue("_IdPartiiP", _IdPartiiP);
            info.AddValue("_IdPozycjiPrzesuniecia", _IdPozycjiPrzesuniecia);
            info.AddValue("_ReturnValue", _ReturnValue);
            base.OnGetState(info, mode);
        }

        protected override void  OnSetState(SerializationInfo info, StateMode mode)
        {
            // Each cast must match the field's declared type: a value stored from an Int64? field
            // is a boxed long, and unboxing it with a different numeric cast would fail at run
            // time.
            _IdPozycji = (Int64?)info.Values["_IdPozycji"].Value;
            _IdDokumentuMagazynowego = (Int64?)info.Values["_IdDokumentuMagazynowego"].Value;
            _IdTowaru = (Int64?)info.Values["_IdTowaru"].Value;
            _NazwaTowaru = (String)info.Values["_NazwaTowaru"].Value;
            _RodzajTowaru = (Byte?)info.Values["_RodzajTowaru"].Value;
            _Opis = (String)info.Values["_Opis"].Value;
            _CenaNettoUzgodniona = (Decimal?)info.Values["_CenaNettoUzgodniona"].Value;
            _CenaBruttoUzgodniona = (Decimal?)info.Values["_CenaBruttoUzgodniona"].Value;
            _RabatUzgodniony = (Decimal?)info.Values["_RabatUzgodniony"].Value;
            _CenaNettoUzgodnionaPoRabacie = (Decimal?)info.Values["_CenaNettoUzgodnionaPoRabacie"].Value;
            _CenaBruttoUzgodnionaPoRabacie = (Decimal?)info.Values["_CenaBruttoUzgodnionaPoRabacie"].Value;
            _IdStawkiVat = (Int32?)info.Values["_IdStawkiVat"].Value;
            _IdJednostkiMiary = (Int32?)info.Values["_IdJednostkiMiary"].Value;
            _Ilosc = (Decimal?)info.Values["_Ilosc"].Value;
            _Przelicznik = (Decimal?)info.Values["_Przelicznik"].Value;
            _IloscWJednostcePodstawowej = (Decimal?)info.Values["_IloscWJednostcePodstawowej"].Value;
            _Data = (DateTime?)info.Values["_Data"].Value;
            _LP = (Int32?)info.Values["_LP"].Value;
            _IdMetodyWydawaniaTowaru = (Int32?)info.Values["_IdMetodyWydawaniaTowaru"].Value;
            _IdPozycjiDoZwrotu = (Int64?)info.Values["_IdPozycjiDoZwrotu"].Value;
            _IdPozycjiDokumentuHandlowego = (Int64?)info.Values["_IdPozycjiDokumentuHandlowego"].Value;
            _IdPozycjiRemanentu = (Int64?)info.Values["_IdPozycjiRemanentu"].Value;
            _IdPartiiP = (Int64?)info.Values["_IdPartiiP"].Value;
            _IdPozycjiPrzesuniecia = (Int64?)info.Values["_IdPozycjiPrzesuniecia"].Value;
            // ReturnValue is a non-nullable int, so OnGetState always stores a number and the
            // plain Int32 cast here has a value to unbox.
            _ReturnValue = (Int32)info.Values["_ReturnValue"].Value;
            base.OnSetState(info, mode);
        }

        #endregion
    }

} 
