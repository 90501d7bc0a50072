/*
 * Holds one row of a LINQ to SQL query result that describes a document, its parties, amounts,
 * payments and flags. Each private field backs one public property. Each property carries a
 * ColumnAttribute: its Name matches a result column, and its Storage names the field, so the
 * mapper writes loaded values straight into the fields. The public parameterless constructor lets
 * the mapper create an instance before filling it. Setters store a value only when it differs from
 * the current one and raise no notifications. The DbType strings describe the database columns,
 * and nothing in the class checks lengths, precision or nullability against them.
 */
namespace SELTENIX.ERP.Mag.BO.DAL
{
    #region Usings

    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    #endregion

    
    /// <summary>
    /// The class has no key, association or relationship members. IdDokumentu and the other Id
    /// columns are plain values, so reaching the rows they point to takes a separate query.
    /// </summary>
    public class gethanDokumentHandlowyResult
    {
        
        /// <summary>
        /// Backs the only column marked IDENTITY. An instance that was not filled from a row holds
        /// 0 here, not a missing value.
        /// </summary>
        private long _IdDokumentu;
        
        /// <summary>
        /// A plain long because the column is BigInt NOT NULL, so it can never be null; it starts
        /// at 0.
        /// </summary>
        private long _IdKontrahenta;
        
        private long _IdPlatnika;
        
        /// <summary>
        /// This is Nullable&lt;long&gt; because its column allows NULL. A plain long could not hold
        /// a NULL coming from the result.
        /// </summary>
        private System.Nullable<long> _IdOdbiorcy;
        
        /// <summary>
        /// An int? matches the nullable Int column; null means the row carried no value.
        /// </summary>
        private System.Nullable<int> _IdTypuDokumentu;
        
        /// <summary>
        /// byte matches TinyInt NOT NULL, so the range is 0 to 255. The class does not restrict
        /// which of those values are allowed.
        /// </summary>
        private byte _SposobWyliczaniaDokumentu;
        
        /// <summary>
        /// The date fields are all DateTime?, because every DateTime column in this result is
        /// declared without NOT NULL.
        /// </summary>
        private System.Nullable<System.DateTime> _DataWystawienia;
        
        private System.Nullable<System.DateTime> _DataSprzedazy;
        
        /// <summary>
        /// The string fields start as null, which is distinct from an empty string in both the
        /// setters' comparisons and the database.
        /// </summary>
        private string _Numer;
        
        private string _NumerObcy;
        
        /// <summary>
        /// The nullable decimal fields all correspond to Decimal(18,6) columns, so values read from
        /// the database carry at most six fractional digits.
        /// </summary>
        private System.Nullable<decimal> _WartoscNetto;

        private System.Nullable<decimal> _WartoscBrutto;
        
        private System.Nullable<decimal> _Narzut;
        
        private System.Nullable<decimal> _Rabat;
        
        private System.Nullable<long> _IdDokOryginalnego;
        
        private System.Nullable<long> _IdDokKorygowanego;

        private string _NazwaKontrahenta;
        
        private string _NipKontrahenta;
        
        private string _RegonKontrahenta;
        
        private string _UlicaLokalKontrahenta;
        
        private string _MiejscowoscKontrahenta;
        
        private string _KodPocztowyKontrahenta;

        private string _NazwaPlatnika;
        
        private string _NipPlatnika;
        
        private string _RegonPlatnika;
        
        private string _UlicaLokalPlatnika;
        
        private string _MiejscowoscPlatnika;
        
        private string _KodPocztowyPlatnika;

        private string _NazwaOdbiorcy;
        
        private string _UlicaLokalOdbiorcy;
        
        private string _MiejscowoscOdbiorcy;
        
        private string _KodPocztowyOdbiorcy;

        private System.Nullable<int> _IdWaluty;
        
        private System.Nullable<long> _IdLokalizacjiSprzedazy;
        
        private System.Nullable<long> _IdLokalizacjiMagazynu;
        
        private System.Nullable<decimal> _Gotowka;
        
        private System.Nullable<long> _IdKasyGotowkowej;
        
        private System.Nullable<decimal> _Karta;
        
        private System.Nullable<long> _IdKasyKarty;
        
        private string _InnyOpis;
        
        private System.Nullable<decimal> _Inny;
        
        private System.Nullable<long> _IdKasyInny;
        
        private System.Nullable<decimal> _Pozostalo;
        
        private System.Nullable<System.DateTime> _TerminPlatnosci;
        
        private string _MiejsceWystawienia;
        
        private string _Wystawil;
        
        private System.Nullable<System.DateTime> _DataTransakcji;
        
        private string _Uwagi;
        
        /// <summary>
        /// Binary is a reference type, so this field stays null until a row or caller supplies a
        /// value.
        /// </summary>
        private Binary _WersjaRekordu;
        
        private System.Nullable<System.DateTime> _DataOtrzymania;
        
        /// <summary>
        /// A plain bool for a Bit NOT NULL column, with no third state; it starts false.
        /// </summary>
        private bool _F;
        
        private System.Nullable<long> _IdFakturyDoParagonu;
        
        private System.Nullable<long> _IdZamowienia;
        
        private System.Nullable<int> _IdPrzyczynyKorekty;
        
        private System.Nullable<long> _IdRachunkuBankowego;
        
        /// <summary>
        /// The int fields for the TypIdentVAT columns are non-nullable to match Int NOT NULL, and
        /// they default to 0 before loading.
        /// </summary>
        private int _TypIdentVATKontrahenta;
        
        private int _TypIdentVATPlatnika;
        
        private System.Nullable<decimal> _KursDoDochodowego;
        
        private System.Nullable<decimal> _KursDoVAT;
        
        private System.Nullable<decimal> _WartoscNettoBazowa;
        
        private System.Nullable<decimal> _WartoscBruttoBazowa;
        
        private bool _CzyTaxFree;

        private string _DokumentTozsamosciPlatnika;
        
        private string _PanstwoPlatnika;
        
        private System.Nullable<decimal> _DoZaplaty;
        
        private System.Nullable<decimal> _DoZaplatyBazowa;
        
        private string _DokTozsamosciPlatnikaWydanyPrzez;
        
        private System.Nullable<System.DateTime> _DokTozsamosciPlatnikaWydanyDnia;

        private string _NipOdbiorcy;
        
        private System.Nullable<long> _IdKursu;
        
        private System.Nullable<long> _IdKursuVAT;
        
        private int _TypIdentVATOdbiorcy;
        
        private System.Nullable<int> _IdTypuMarza;
        
        private System.Nullable<decimal> _WagaBrutto;
        
        private bool _CzyTrojstronnyUE;
        
        private bool _CzyPotwierdzonyUE;
        
        private bool _CzyWplywaNaFinanse;
        
        private System.Nullable<long> _IdOpiekuna;
        
        private bool _CzyBezDokumentuMagazynowego;
        
        private byte _StatusFiskalizacji;

        private string _KodPromocji;
        
        private bool _OdbiorcaInnyNizKontrahent;
        
        private bool _PlatnikInnyNizKontrahent;

        /// <summary>
        /// The constructor does no work. Every field keeps its C# default (0, false or null) until
        /// the mapper fills it from a row or a caller assigns the properties.
        /// </summary>
        public gethanDokumentHandlowyResult()
        {
        }

        /// <summary>
        /// Because Storage names _IdDokumentu, loading a row writes the field directly. This setter
        /// only runs when code assigns IdDokumentu afterwards.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdDokumentu", Storage="_IdDokumentu", DbType="BigInt NOT NULL IDENTITY")]
        public long IdDokumentu
        {
            get
            {
                return this._IdDokumentu;
            }
            set
            {
                // The inequality check skips the write when the value is unchanged. No
                // notification or tracking hangs off the assignment, so skipping it and performing
                // it leave the object in the same observable state.
                if ((this._IdDokumentu != value))
                {
                    this._IdDokumentu = value;
                }
            }
        }

        /// <summary>
        /// IdKontrahenta is BigInt NOT NULL, so it surfaces as long. A caller cannot use null to
        /// mark "no party"; 0 is what an unfilled instance shows.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdKontrahenta", Storage="_IdKontrahenta", DbType="BigInt NOT NULL")]
        public long IdKontrahenta
        {
            get
            {
                return this._IdKontrahenta;
            }
            set
            {
                if ((this._IdKontrahenta != value))
                {
                    this._IdKontrahenta = value;
                }
            }
        }

        /// <summary>
        /// IdPlatnika is set independently of PlatnikInnyNizKontrahent and IdKontrahenta. Nothing
        /// here keeps the three consistent; for example, the flag may be false while the two ids
        /// differ.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdPlatnika", Storage="_IdPlatnika", DbType="BigInt NOT NULL")]
        public long IdPlatnika
        {
            get
            {
                return this._IdPlatnika;
            }
            set
            {
                if ((this._IdPlatnika != value))
                {
                    this._IdPlatnika = value;
                }
            }
        }

        /// <summary>
        /// IdOdbiorcy is nullable. The property can hold null, unlike IdKontrahenta and IdPlatnika.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdOdbiorcy", Storage="_IdOdbiorcy", DbType="BigInt")]
        public System.Nullable<long> IdOdbiorcy
        {
            get
            {
                return this._IdOdbiorcy;
            }
            set
            {
                // The lifted != on long? treats null and null as equal, so assigning null to a
                // null field skips the write. Going from null to 5, or from 5 to null, compares
                // unequal and stores the new value.
                if ((this._IdOdbiorcy != value))
                {
                    this._IdOdbiorcy = value;
                }
            }
        }

        /// <summary>
        /// IdTypuDokumentu maps an Int column without NOT NULL, hence int?. The class does not
        /// check the id against any list of types.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdTypuDokumentu", Storage="_IdTypuDokumentu", DbType="Int")]
        public System.Nullable<int> IdTypuDokumentu
        {
            get
            {
                return this._IdTypuDokumentu;
            }
            set
            {
                if ((this._IdTypuDokumentu != value))
                {
                    this._IdTypuDokumentu = value;
                }
            }
        }

        /// <summary>
        /// SposobWyliczaniaDokumentu is kept as a raw byte. Any value from 0 to 255 is accepted by
        /// the setter, and interpreting it is left to callers.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="SposobWyliczaniaDokumentu", Storage="_SposobWyliczaniaDokumentu", DbType="TinyInt NOT NULL")]
        public byte SposobWyliczaniaDokumentu
        {
            get
            {
                return this._SposobWyliczaniaDokumentu;
            }
            set
            {
                if ((this._SposobWyliczaniaDokumentu != value))
                {
                    this._SposobWyliczaniaDokumentu = value;
                }
            }
        }

        /// <summary>
        /// DataWystawienia uses DateTime? because the column is nullable DateTime. The setter
        /// compares by DateTime equality, which looks at ticks only. A value with equal ticks but a
        /// different Kind therefore counts as unchanged, and the stored Kind stays.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataWystawienia", Storage="_DataWystawienia", DbType="DateTime")]
        public System.Nullable<System.DateTime> DataWystawienia
        {
            get
            {
                return this._DataWystawienia;
            }
            set
            {
                // With DateTime? the lifted comparison is false when both sides are null. It is
                // true when exactly one side is null or when the tick counts differ.
                if ((this._DataWystawienia != value))
                {
                    this._DataWystawienia = value;
                }
            }
        }

        /// <summary>
        /// DataSprzedazy is independent of DataWystawienia. The class does not order, compare or
        /// default one date from the other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataSprzedazy", Storage="_DataSprzedazy", DbType="DateTime")]
        public System.Nullable<System.DateTime> DataSprzedazy
        {
            get
            {
                return this._DataSprzedazy;
            }
            set
            {
                if ((this._DataSprzedazy != value))
                {
                    this._DataSprzedazy = value;
                }
            }
        }

        /// <summary>
        /// Numer maps a VarChar(50) column. The limit lives only in the database, so the setter
        /// accepts strings of any length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Numer", Storage="_Numer", DbType="VarChar(50)")]
        public string Numer
        {
            get
            {
                return this._Numer;
            }
            set
            {
                // String != compares characters ordinally, so a different instance with the same
                // text skips the write. Null and "" compare unequal, so switching between them is
                // stored.
                if ((this._Numer != value))
                {
                    this._Numer = value;
                }
            }
        }

        /// <summary>
        /// NumerObcy is a separate VarChar(50) value. The class does not compare it with Numer or
        /// require either one to be set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="NumerObcy", Storage="_NumerObcy", DbType="VarChar(50)")]
        public string NumerObcy
        {
            get
            {
                return this._NumerObcy;
            }
            set
            {
                if ((this._NumerObcy != value))
                {
                    this._NumerObcy = value;
                }
            }
        }

        /// <summary>
        /// The column is Decimal(18,6), which keeps six fractional digits. The C# decimal can hold
        /// more, but extra digits exist only in memory and would not survive a trip through the
        /// column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="WartoscNetto", Storage="_WartoscNetto", DbType="Decimal(18,6)")]
        public System.Nullable<decimal> WartoscNetto
        {
            get
            {
                return this._WartoscNetto;
            }
            set
            {
                // Decimal equality ignores scale. If the field holds 1.0m and 1.00m is assigned,
                // != is false and the field keeps 1.0m, so ToString still prints "1.0".
                if ((this._WartoscNetto != value))
                {
                    this._WartoscNetto = value;
                }
            }
        }

        /// <summary>
        /// WartoscBrutto is stored as read or assigned. The class computes no relation between it
        /// and WartoscNetto, so a row with WartoscNetto 100 keeps whatever WartoscBrutto the row
        /// held.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="WartoscBrutto", Storage="_WartoscBrutto", DbType="Decimal(18,6)")]
        public System.Nullable<decimal> WartoscBrutto
        {
            get
            {
                return this._WartoscBrutto;
            }
            set
            {
                if ((this._WartoscBrutto != value))
                {
                    this._WartoscBrutto = value;
                }
            }
        }

        /// <summary>
        /// Narzut is a nullable Decimal(18,6) value. The class does not derive it from the other
        /// amounts or apply it to them.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Narzut", Storage="_Narzut", DbType="Decimal(18,6)")]
        public System.Nullable<decimal> Narzut
        {
            get
            {
                return this._Narzut;
            }
            set
            {
                if ((this._Narzut != value))
                {
                    this._Narzut = value;
                }
            }
        }

        /// <summary>
        /// Rabat, like Narzut, is stored only. Changing it here alters no other amount on the
        /// object.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Rabat", Storage="_Rabat", DbType="Decimal(18,6)")]
        public System.Nullable<decimal> Rabat
        {
            get
            {
                return this._Rabat;
            }
            set
            {
                if ((this._Rabat != value))
                {
                    this._Rabat = value;
                }
            }
        }

        /// <summary>
        /// IdDokOryginalnego is a nullable BigInt id. Null means the row gave no value, and no
        /// check ties it to IdDokumentu.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdDokOryginalnego", Storage="_IdDokOryginalnego", DbType="BigInt")]
        public System.Nullable<long> IdDokOryginalnego
        {
            get
            {
                return this._IdDokOryginalnego;
            }
            set
            {
                if ((this._IdDokOryginalnego != value))
                {
                    this._IdDokOryginalnego = value;
                }
            }
        }

        /// <summary>
        /// IdDokKorygowanego is independent of IdDokOryginalnego and IdPrzyczynyKorekty. The class
        /// sets each of them on its own, without cross-checks.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdDokKorygowanego", Storage="_IdDokKorygowanego", DbType="BigInt")]
        public System.Nullable<long> IdDokKorygowanego
        {
            get
            {
                return this._IdDokKorygowanego;
            }
            set
            {
                if ((this._IdDokKorygowanego != value))
                {
                    this._IdDokKorygowanego = value;
                }
            }
        }

        /// <summary>
        /// NazwaKontrahenta maps an NvarChar(200) column, which stores Unicode. The VarChar
        /// columns, such as NipKontrahenta, keep only characters in their collation's code page.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="NazwaKontrahenta", Storage="_NazwaKontrahenta", DbType="NvarChar(200)")]
        public string NazwaKontrahenta
        {
            get
            {
                return this._NazwaKontrahenta;
            }
            set
            {
                if ((this._NazwaKontrahenta != value))
                {
                    this._NazwaKontrahenta = value;
                }
            }
        }

        /// <summary>
        /// NipKontrahenta maps VarChar(20). The setter neither validates the format nor trims the
        /// value, and longer strings are accepted in memory.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="NipKontrahenta", Storage="_NipKontrahenta", DbType="VarChar(20)")]
        public string NipKontrahenta
        {
            get
            {
                return this._NipKontrahenta;
            }
            set
            {
                if ((this._NipKontrahenta != value))
                {
                    this._NipKontrahenta = value;
                }
            }
        }

        /// <summary>
        /// RegonKontrahenta maps VarChar(20), with no format rule in this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="RegonKontrahenta", Storage="_RegonKontrahenta", DbType="VarChar(20)")]
        public string RegonKontrahenta
        {
            get
            {
                return this._RegonKontrahenta;
            }
            set
            {
                if ((this._RegonKontrahenta != value))
                {
                    this._RegonKontrahenta = value;
                }
            }
        }

        /// <summary>
        /// UlicaLokalKontrahenta allows 100 Unicode characters in the column; the property itself
        /// has no limit.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="UlicaLokalKontrahenta", Storage="_UlicaLokalKontrahenta", DbType="NvarChar(100)")]
        public string UlicaLokalKontrahenta
        {
            get
            {
                return this._UlicaLokalKontrahenta;
            }
            set
            {
                if ((this._UlicaLokalKontrahenta != value))
                {
                    this._UlicaLokalKontrahenta = value;
                }
            }
        }

        /// <summary>
        /// MiejscowoscKontrahenta follows the same NvarChar(100) shape as the street field.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="MiejscowoscKontrahenta", Storage="_MiejscowoscKontrahenta", DbType="NvarChar(100)")]
        public string MiejscowoscKontrahenta
        {
            get
            {
                return this._MiejscowoscKontrahenta;
            }
            set
            {
                if ((this._MiejscowoscKontrahenta != value))
                {
                    this._MiejscowoscKontrahenta = value;
                }
            }
        }

        /// <summary>
        /// KodPocztowyKontrahenta is VarChar(10). The class keeps the string exactly as given, with
        /// no normalization.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="KodPocztowyKontrahenta", Storage="_KodPocztowyKontrahenta", DbType="VarChar(10)")]
        public string KodPocztowyKontrahenta
        {
            get
            {
                return this._KodPocztowyKontrahenta;
            }
            set
            {
                if ((this._KodPocztowyKontrahenta != value))
                {
                    this._KodPocztowyKontrahenta = value;
                }
            }
        }

        /// <summary>
        /// The Platnika name and address properties repeat the Kontrahenta ones with the same types
        /// and limits. They are separate fields, so copying one party to the other means assigning
        /// each property in turn.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="NazwaPlatnika", Storage="_NazwaPlatnika", DbType="NvarChar(200)")]
        public string NazwaPlatnika
        {
            get
            {
                return this._NazwaPlatnika;
            }
            set
            {
                if ((this._NazwaPlatnika != value))
                {
                    this._NazwaPlatnika = value;
                }
            }
        }

        /// <summary>
        /// NipPlatnika is stored independently of NipKontrahenta, even when IdPlatnika equals
        /// IdKontrahenta.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="NipPlatnika", Storage="_NipPlatnika", DbType="VarChar(20)")]
        public string NipPlatnika
        {
            get
            {
                return this._NipPlatnika;
            }
            set
            {
                if ((this._NipPlatnika != value))
                {
                    this._NipPlatnika = value;
                }
            }
        }

        /// <summary>
        /// RegonPlatnika maps VarChar(20), like RegonKontrahenta.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="RegonPlatnika", Storage="_RegonPlatnika", DbType="VarChar(20)")]
        public string RegonPlatnika
        {
            get
            {
                return this._RegonPlatnika;
            }
            set
            {
                if ((this._RegonPlatnika != value))
                {
                    this._RegonPlatnika = value;
                }
            }
        }

        /// <summary>
        /// UlicaLokalPlatnika is an NvarChar(100) column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="UlicaLokalPlatnika", Storage="_UlicaLokalPlatnika", DbType="NvarChar(100)")]
        public string UlicaLokalPlatnika
        {
            get
            {
                return this._UlicaLokalPlatnika;
            }
            set
            {
                if ((this._UlicaLokalPlatnika != value))
                {
                    this._UlicaLokalPlatnika = value;
                }
            }
        }

        /// <summary>
        /// MiejscowoscPlatnika is an NvarChar(100) column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="MiejscowoscPlatnika", Storage="_MiejscowoscPlatnika", DbType="NvarChar(100)")]
        public string MiejscowoscPlatnika
        {
            get
            {
                return this._MiejscowoscPlatnika;
            }
            set
            {
                if ((this._MiejscowoscPlatnika != value))
                {
                    this._MiejscowoscPlatnika = value;
                }
            }
        }

        /// <summary>
        /// KodPocztowyPlatnika is a VarChar(10) column, the same as the other postal code fields.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="KodPocztowyPlatnika", Storage="_KodPocztowyPlatnika", DbType="VarChar(10)")]
        public string KodPocztowyPlatnika
        {
            get
            {
                return this._KodPocztowyPlatnika;
            }
            set
            {
                if ((this._KodPocztowyPlatnika != value))
                {
                    this._KodPocztowyPlatnika = value;
                }
            }
        }

        /// <summary>
        /// The Odbiorcy group has name, street, town and postal code here. There is no Regon column
        /// for it, and its NIP sits further down as NipOdbiorcy.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="NazwaOdbiorcy", Storage="_NazwaOdbiorcy", DbType="NvarChar(200)")]
        public string NazwaOdbiorcy
        {
            get
            {
                return this._NazwaOdbiorcy;
            }
            set
            {
                if ((this._NazwaOdbiorcy != value))
                {
                    this._NazwaOdbiorcy = value;
                }
            }
        }

        /// <summary>
        /// UlicaLokalOdbiorcy is an NvarChar(100) column. It may be filled even when IdOdbiorcy is
        /// null, since the class doesn't link the two.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="UlicaLokalOdbiorcy", Storage="_UlicaLokalOdbiorcy", DbType="NvarChar(100)")]
        public string UlicaLokalOdbiorcy
        {
            get
            {
                return this._UlicaLokalOdbiorcy;
            }
            set
            {
                if ((this._UlicaLokalOdbiorcy != value))
                {
                    this._UlicaLokalOdbiorcy = value;
                }
            }
        }

        /// <summary>
        /// MiejscowoscOdbiorcy is an NvarChar(100) column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="MiejscowoscOdbiorcy", Storage="_MiejscowoscOdbiorcy", DbType="NvarChar(100)")]
        public string MiejscowoscOdbiorcy
        {
            get
            {
                return this._MiejscowoscOdbiorcy;
            }
            set
            {
                if ((this._MiejscowoscOdbiorcy != value))
                {
                    this._MiejscowoscOdbiorcy = value;
                }
            }
        }

        /// <summary>
        /// KodPocztowyOdbiorcy is a VarChar(10) column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="KodPocztowyOdbiorcy", Storage="_KodPocztowyOdbiorcy", DbType="VarChar(10)")]
        public string KodPocztowyOdbiorcy
        {
            get
            {
                return this._KodPocztowyOdbiorcy;
            }
            set
            {
                if ((this._KodPocztowyOdbiorcy != value))
                {
                    this._KodPocztowyOdbiorcy = value;
                }
            }
        }

        /// <summary>
        /// IdWaluty is an int?, because the currency id column is a nullable Int rather than a
        /// BigInt like most of the other ids.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdWaluty", Storage="_IdWaluty", DbType="Int")]
        public System.Nullable<int> IdWaluty
        {
            get
            {
                return this._IdWaluty;
            }
            set
            {
                if ((this._IdWaluty != value))
                {
                    this._IdWaluty = value;
                }
            }
        }

        /// <summary>
        /// IdLokalizacjiSprzedazy is a nullable BigInt id.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdLokalizacjiSprzedazy", Storage="_IdLokalizacjiSprzedazy", DbType="BigInt")]
        public System.Nullable<long> IdLokalizacjiSprzedazy
        {
            get
            {
                return this._IdLokalizacjiSprzedazy;
            }
            set
            {
                if ((this._IdLokalizacjiSprzedazy != value))
                {
                    this._IdLokalizacjiSprzedazy = value;
                }
            }
        }

        /// <summary>
        /// IdLokalizacjiMagazynu is set independently of IdLokalizacjiSprzedazy. The two may hold
        /// the same or different values.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdLokalizacjiMagazynu", Storage="_IdLokalizacjiMagazynu", DbType="BigInt")]
        public System.Nullable<long> IdLokalizacjiMagazynu
        {
            get
            {
                return this._IdLokalizacjiMagazynu;
            }
            set
            {
                if ((this._IdLokalizacjiMagazynu != value))
                {
                    this._IdLokalizacjiMagazynu = value;
                }
            }
        }

        /// <summary>
        /// Gotowka is one of three paired amount and id properties: Gotowka with IdKasyGotowkowej,
        /// Karta with IdKasyKarty, and Inny with IdKasyInny. The class never requires an id when an
        /// amount is present.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Gotowka", Storage="_Gotowka", DbType="Decimal(18,6)")]
        public System.Nullable<decimal> Gotowka
        {
            get
            {
                return this._Gotowka;
            }
            set
            {
                if ((this._Gotowka != value))
                {
                    this._Gotowka = value;
                }
            }
        }

        /// <summary>
        /// IdKasyGotowkowej is a nullable BigInt. Null is allowed even when Gotowka holds a nonzero
        /// amount.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdKasyGotowkowej", Storage="_IdKasyGotowkowej", DbType="BigInt")]
        public System.Nullable<long> IdKasyGotowkowej
        {
            get
            {
                return this._IdKasyGotowkowej;
            }
            set
            {
                if ((this._IdKasyGotowkowej != value))
                {
                    this._IdKasyGotowkowej = value;
                }
            }
        }

        /// <summary>
        /// Karta is a nullable Decimal(18,6) amount, paired with IdKasyKarty.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Karta", Storage="_Karta", DbType="Decimal(18,6)")]
        public System.Nullable<decimal> Karta
        {
            get
            {
                return this._Karta;
            }
            set
            {
                if ((this._Karta != value))
                {
                    this._Karta = value;
                }
            }
        }

        /// <summary>
        /// IdKasyKarty is a nullable BigInt, independent of IdKasyGotowkowej.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdKasyKarty", Storage="_IdKasyKarty", DbType="BigInt")]
        public System.Nullable<long> IdKasyKarty
        {
            get
            {
                return this._IdKasyKarty;
            }
            set
            {
                if ((this._IdKasyKarty != value))
                {
                    this._IdKasyKarty = value;
                }
            }
        }

        /// <summary>
        /// InnyOpis is VarChar(200) text kept alongside the Inny amount; neither requires the
        /// other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="InnyOpis", Storage="_InnyOpis", DbType="VarChar(200)")]
        public string InnyOpis
        {
            get
            {
                return this._InnyOpis;
            }
            set
            {
                if ((this._InnyOpis != value))
                {
                    this._InnyOpis = value;
                }
            }
        }

        /// <summary>
        /// Inny is a nullable Decimal(18,6) amount, paired with IdKasyInny and described by
        /// InnyOpis.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Inny", Storage="_Inny", DbType="Decimal(18,6)")]
        public System.Nullable<decimal> Inny
        {
            get
            {
                return this._Inny;
            }
            set
            {
                if ((this._Inny != value))
                {
                    this._Inny = value;
                }
            }
        }

        /// <summary>
        /// IdKasyInny is a nullable BigInt, independent of the other two register ids.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdKasyInny", Storage="_IdKasyInny", DbType="BigInt")]
        public System.Nullable<long> IdKasyInny
        {
            get
            {
                return this._IdKasyInny;
            }
            set
            {
                if ((this._IdKasyInny != value))
                {
                    this._IdKasyInny = value;
                }
            }
        }

        /// <summary>
        /// Pozostalo is returned as read and not computed. With WartoscBrutto 100, Gotowka 30 and
        /// Karta 50, this property still returns whatever the row held, not 20.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Pozostalo", Storage="_Pozostalo", DbType="Decimal(18,6)")]
        public System.Nullable<decimal> Pozostalo
        {
            get
            {
                return this._Pozostalo;
            }
            set
            {
                if ((this._Pozostalo != value))
                {
                    this._Pozostalo = value;
                }
            }
        }

        /// <summary>
        /// TerminPlatnosci is a nullable DateTime. The class does not relate it to DataWystawienia
        /// or DataSprzedazy.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="TerminPlatnosci", Storage="_TerminPlatnosci", DbType="DateTime")]
        public System.Nullable<System.DateTime> TerminPlatnosci
        {
            get
            {
                return this._TerminPlatnosci;
            }
            set
            {
                if ((this._TerminPlatnosci != value))
                {
                    this._TerminPlatnosci = value;
                }
            }
        }

        /// <summary>
        /// MiejsceWystawienia is VarChar(50), limited by the column only.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="MiejsceWystawienia", Storage="_MiejsceWystawienia", DbType="VarChar(50)")]
        public string MiejsceWystawienia
        {
            get
            {
                return this._MiejsceWystawienia;
            }
            set
            {
                if ((this._MiejsceWystawienia != value))
                {
                    this._MiejsceWystawienia = value;
                }
            }
        }

        /// <summary>
        /// Wystawil is VarChar(50), a plain string with no lookup against any user table here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Wystawil", Storage="_Wystawil", DbType="VarChar(50)")]
        public string Wystawil
        {
            get
            {
                return this._Wystawil;
            }
            set
            {
                if ((this._Wystawil != value))
                {
                    this._Wystawil = value;
                }
            }
        }

        /// <summary>
        /// DataTransakcji is a nullable DateTime, separate from the other document dates.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataTransakcji", Storage="_DataTransakcji", DbType="DateTime")]
        public System.Nullable<System.DateTime> DataTransakcji
        {
            get
            {
                return this._DataTransakcji;
            }
            set
            {
                if ((this._DataTransakcji != value))
                {
                    this._DataTransakcji = value;
                }
            }
        }

        /// <summary>
        /// Uwagi allows up to 2000 Unicode characters in the column, the widest text column in this
        /// result.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Uwagi", Storage="_Uwagi", DbType="NvarChar(2000)")]
        public string Uwagi
        {
            get
            {
                return this._Uwagi;
            }
            set
            {
                if ((this._Uwagi != value))
                {
                    this._Uwagi = value;
                }
            }
        }

        /// <summary>
        /// A rowversion column surfaces as Binary. SQL Server changes it on every update of the
        /// row, so the value held here reflects the row only as it was when read.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="WersjaRekordu", Storage="_WersjaRekordu", DbType="rowversion")]
        public Binary WersjaRekordu
        {
            get
            {
                return this._WersjaRekordu;
            }
            set
            {
                if ((this._WersjaRekordu != value))
                {
                    this._WersjaRekordu = value;
                }
            }
        }

        /// <summary>
        /// DataOtrzymania is a nullable DateTime, and null is kept as null rather than replaced by
        /// a default date.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataOtrzymania", Storage="_DataOtrzymania", DbType="DateTime")]
        public System.Nullable<System.DateTime> DataOtrzymania
        {
            get
            {
                return this._DataOtrzymania;
            }
            set
            {
                if ((this._DataOtrzymania != value))
                {
                    this._DataOtrzymania = value;
                }
            }
        }

        /// <summary>
        /// A Bit NOT NULL column mapped to a plain bool. It has no null state, and an unfilled
        /// instance reads false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="F", Storage="_F", DbType="Bit NOT NULL")]
        public bool F
        {
            get
            {
                return this._F;
            }
            set
            {
                if ((this._F != value))
                {
                    this._F = value;
                }
            }
        }

        /// <summary>
        /// IdFakturyDoParagonu is a nullable BigInt link with no check against IdDokumentu.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdFakturyDoParagonu", Storage="_IdFakturyDoParagonu", DbType="BigInt")]
        public System.Nullable<long> IdFakturyDoParagonu
        {
            get
            {
                return this._IdFakturyDoParagonu;
            }
            set
            {
                if ((this._IdFakturyDoParagonu != value))
                {
                    this._IdFakturyDoParagonu = value;
                }
            }
        }

        /// <summary>
        /// IdZamowienia is a nullable BigInt, with null when the row gives no value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdZamowienia", Storage="_IdZamowienia", DbType="BigInt")]
        public System.Nullable<long> IdZamowienia
        {
            get
            {
                return this._IdZamowienia;
            }
            set
            {
                if ((this._IdZamowienia != value))
                {
                    this._IdZamowienia = value;
                }
            }
        }

        /// <summary>
        /// IdPrzyczynyKorekty is an int? from a nullable Int column. It is not forced to be set
        /// when IdDokKorygowanego is.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdPrzyczynyKorekty", Storage="_IdPrzyczynyKorekty", DbType="Int")]
        public System.Nullable<int> IdPrzyczynyKorekty
        {
            get
            {
                return this._IdPrzyczynyKorekty;
            }
            set
            {
                if ((this._IdPrzyczynyKorekty != value))
                {
                    this._IdPrzyczynyKorekty = value;
                }
            }
        }

        /// <summary>
        /// IdRachunkuBankowego is a nullable BigInt.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdRachunkuBankowego", Storage="_IdRachunkuBankowego", DbType="BigInt")]
        public System.Nullable<long> IdRachunkuBankowego
        {
            get
            {
                return this._IdRachunkuBankowego;
            }
            set
            {
                if ((this._IdRachunkuBankowego != value))
                {
                    this._IdRachunkuBankowego = value;
                }
            }
        }

        /// <summary>
        /// TypIdentVATKontrahenta is an Int NOT NULL column, so it is always an int, 0 before
        /// loading. The setter accepts any int.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="TypIdentVATKontrahenta", Storage="_TypIdentVATKontrahenta", DbType="Int NOT NULL")]
        public int TypIdentVATKontrahenta
        {
            get
            {
                return this._TypIdentVATKontrahenta;
            }
            set
            {
                if ((this._TypIdentVATKontrahenta != value))
                {
                    this._TypIdentVATKontrahenta = value;
                }
            }
        }

        /// <summary>
        /// TypIdentVATPlatnika has the same shape as the Kontrahenta one and is set independently
        /// of it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="TypIdentVATPlatnika", Storage="_TypIdentVATPlatnika", DbType="Int NOT NULL")]
        public int TypIdentVATPlatnika
        {
            get
            {
                return this._TypIdentVATPlatnika;
            }
            set
            {
                if ((this._TypIdentVATPlatnika != value))
                {
                    this._TypIdentVATPlatnika = value;
                }
            }
        }

        /// <summary>
        /// KursDoDochodowego is a Decimal(18,6) rate, so values keep six decimal places in the
        /// column. It is not looked up from IdKursu.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="KursDoDochodowego", Storage="_KursDoDochodowego", DbType="Decimal(18,6)")]
        public System.Nullable<decimal> KursDoDochodowego
        {
            get
            {
                return this._KursDoDochodowego;
            }
            set
            {
                if ((this._KursDoDochodowego != value))
                {
                    this._KursDoDochodowego = value;
                }
            }
        }

        /// <summary>
        /// KursDoVAT is stored apart from IdKursuVAT. Changing either property leaves the other as
        /// it was.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="KursDoVAT", Storage="_KursDoVAT", DbType="Decimal(18,6)")]
        public System.Nullable<decimal> KursDoVAT
        {
            get
            {
                return this._KursDoVAT;
            }
            set
            {
                if ((this._KursDoVAT != value))
                {
                    this._KursDoVAT = value;
                }
            }
        }

        /// <summary>
        /// No conversion happens here. WartoscNetto 100 with KursDoVAT 4.5 does not make
        /// WartoscNettoBazowa 450 unless the row already holds 450.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="WartoscNettoBazowa", Storage="_WartoscNettoBazowa", DbType="Decimal(18,6)")]
        public System.Nullable<decimal> WartoscNettoBazowa
        {
            get
            {
                return this._WartoscNettoBazowa;
            }
            set
            {
                if ((this._WartoscNettoBazowa != value))
                {
                    this._WartoscNettoBazowa = value;
                }
            }
        }

        /// <summary>
        /// WartoscBruttoBazowa is likewise stored as read, without being computed from
        /// WartoscBrutto or a rate.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="WartoscBruttoBazowa", Storage="_WartoscBruttoBazowa", DbType="Decimal(18,6)")]
        public System.Nullable<decimal> WartoscBruttoBazowa
        {
            get
            {
                return this._WartoscBruttoBazowa;
            }
            set
            {
                if ((this._WartoscBruttoBazowa != value))
                {
                    this._WartoscBruttoBazowa = value;
                }
            }
        }

        /// <summary>
        /// CzyTaxFree is a Bit NOT NULL column mapped to bool. Setting it changes no amounts or
        /// Platnika fields.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="CzyTaxFree", Storage="_CzyTaxFree", DbType="Bit NOT NULL")]
        public bool CzyTaxFree
        {
            get
            {
                return this._CzyTaxFree;
            }
            set
            {
                if ((this._CzyTaxFree != value))
                {
                    this._CzyTaxFree = value;
                }
            }
        }

        /// <summary>
        /// DokumentTozsamosciPlatnika is VarChar(50). It, PanstwoPlatnika and the two DokTozsamosci
        /// fields are all optional strings or dates, whatever CzyTaxFree holds.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="DokumentTozsamosciPlatnika", Storage="_DokumentTozsamosciPlatnika", DbType="VarChar(50)")]
        public string DokumentTozsamosciPlatnika
        {
            get
            {
                return this._DokumentTozsamosciPlatnika;
            }
            set
            {
                if ((this._DokumentTozsamosciPlatnika != value))
                {
                    this._DokumentTozsamosciPlatnika = value;
                }
            }
        }

        /// <summary>
        /// PanstwoPlatnika is VarChar(100), a free string with no country list check.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="PanstwoPlatnika", Storage="_PanstwoPlatnika", DbType="VarChar(100)")]
        public string PanstwoPlatnika
        {
            get
            {
                return this._PanstwoPlatnika;
            }
            set
            {
                if ((this._PanstwoPlatnika != value))
                {
                    this._PanstwoPlatnika = value;
                }
            }
        }

        /// <summary>
        /// DoZaplaty is stored as read. It is not computed from WartoscBrutto or from the payment
        /// amounts above.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="DoZaplaty", Storage="_DoZaplaty", DbType="Decimal(18,6)")]
        public System.Nullable<decimal> DoZaplaty
        {
            get
            {
                return this._DoZaplaty;
            }
            set
            {
                if ((this._DoZaplaty != value))
                {
                    this._DoZaplaty = value;
                }
            }
        }

        /// <summary>
        /// DoZaplatyBazowa is stored independently of DoZaplaty and the rate properties.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="DoZaplatyBazowa", Storage="_DoZaplatyBazowa", DbType="Decimal(18,6)")]
        public System.Nullable<decimal> DoZaplatyBazowa
        {
            get
            {
                return this._DoZaplatyBazowa;
            }
            set
            {
                if ((this._DoZaplatyBazowa != value))
                {
                    this._DoZaplatyBazowa = value;
                }
            }
        }

        /// <summary>
        /// DokTozsamosciPlatnikaWydanyPrzez is VarChar(100).
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="DokTozsamosciPlatnikaWydanyPrzez", Storage="_DokTozsamosciPlatnikaWydanyPrzez", DbType="VarChar(100)")]
        public string DokTozsamosciPlatnikaWydanyPrzez
        {
            get
            {
                return this._DokTozsamosciPlatnikaWydanyPrzez;
            }
            set
            {
                if ((this._DokTozsamosciPlatnikaWydanyPrzez != value))
                {
                    this._DokTozsamosciPlatnikaWydanyPrzez = value;
                }
            }
        }

        /// <summary>
        /// DokTozsamosciPlatnikaWydanyDnia is a nullable DateTime, independent of the document
        /// dates.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="DokTozsamosciPlatnikaWydanyDnia", Storage="_DokTozsamosciPlatnikaWydanyDnia", DbType="DateTime")]
        public System.Nullable<System.DateTime> DokTozsamosciPlatnikaWydanyDnia
        {
            get
            {
                return this._DokTozsamosciPlatnikaWydanyDnia;
            }
            set
            {
                if ((this._DokTozsamosciPlatnikaWydanyDnia != value))
                {
                    this._DokTozsamosciPlatnikaWydanyDnia = value;
                }
            }
        }

        /// <summary>
        /// NipOdbiorcy is VarChar(20). It sits apart from the other Odbiorcy fields but has the
        /// same shape as NipKontrahenta and NipPlatnika.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="NipOdbiorcy", Storage="_NipOdbiorcy", DbType="VarChar(20)")]
        public string NipOdbiorcy
        {
            get
            {
                return this._NipOdbiorcy;
            }
            set
            {
                if ((this._NipOdbiorcy != value))
                {
                    this._NipOdbiorcy = value;
                }
            }
        }

        /// <summary>
        /// IdKursu is a nullable BigInt, kept apart from the KursDoDochodowego value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdKursu", Storage="_IdKursu", DbType="BigInt")]
        public System.Nullable<long> IdKursu
        {
            get
            {
                return this._IdKursu;
            }
            set
            {
                if ((this._IdKursu != value))
                {
                    this._IdKursu = value;
                }
            }
        }

        /// <summary>
        /// IdKursuVAT is a nullable BigInt, kept apart from the KursDoVAT value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdKursuVAT", Storage="_IdKursuVAT", DbType="BigInt")]
        public System.Nullable<long> IdKursuVAT
        {
            get
            {
                return this._IdKursuVAT;
            }
            set
            {
                if ((this._IdKursuVAT != value))
                {
                    this._IdKursuVAT = value;
                }
            }
        }

        /// <summary>
        /// TypIdentVATOdbiorcy is an Int NOT NULL column, so it stays an int even when IdOdbiorcy
        /// is null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="TypIdentVATOdbiorcy", Storage="_TypIdentVATOdbiorcy", DbType="Int NOT NULL")]
        public int TypIdentVATOdbiorcy
        {
            get
            {
                return this._TypIdentVATOdbiorcy;
            }
            set
            {
                if ((this._TypIdentVATOdbiorcy != value))
                {
                    this._TypIdentVATOdbiorcy = value;
                }
            }
        }

        /// <summary>
        /// IdTypuMarza is an int? from a nullable Int column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdTypuMarza", Storage="_IdTypuMarza", DbType="Int")]
        public System.Nullable<int> IdTypuMarza
        {
            get
            {
                return this._IdTypuMarza;
            }
            set
            {
                if ((this._IdTypuMarza != value))
                {
                    this._IdTypuMarza = value;
                }
            }
        }

        /// <summary>
        /// WagaBrutto is a Decimal(18,6) value, so weights keep six fractional digits in the
        /// column. The class does not sum it from anything.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="WagaBrutto", Storage="_WagaBrutto", DbType="Decimal(18,6)")]
        public System.Nullable<decimal> WagaBrutto
        {
            get
            {
                return this._WagaBrutto;
            }
            set
            {
                if ((this._WagaBrutto != value))
                {
                    this._WagaBrutto = value;
                }
            }
        }

        /// <summary>
        /// CzyTrojstronnyUE is a Bit NOT NULL flag mapped to bool, false until loaded.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="CzyTrojstronnyUE", Storage="_CzyTrojstronnyUE", DbType="Bit NOT NULL")]
        public bool CzyTrojstronnyUE
        {
            get
            {
                return this._CzyTrojstronnyUE;
            }
            set
            {
                if ((this._CzyTrojstronnyUE != value))
                {
                    this._CzyTrojstronnyUE = value;
                }
            }
        }

        /// <summary>
        /// CzyPotwierdzonyUE is set on its own. Nothing here requires CzyTrojstronnyUE or any other
        /// flag to match it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="CzyPotwierdzonyUE", Storage="_CzyPotwierdzonyUE", DbType="Bit NOT NULL")]
        public bool CzyPotwierdzonyUE
        {
            get
            {
                return this._CzyPotwierdzonyUE;
            }
            set
            {
                if ((this._CzyPotwierdzonyUE != value))
                {
                    this._CzyPotwierdzonyUE = value;
                }
            }
        }

        /// <summary>
        /// CzyWplywaNaFinanse is a plain bool. Setting it does not touch any amount or payment
        /// property.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="CzyWplywaNaFinanse", Storage="_CzyWplywaNaFinanse", DbType="Bit NOT NULL")]
        public bool CzyWplywaNaFinanse
        {
            get
            {
                return this._CzyWplywaNaFinanse;
            }
            set
            {
                if ((this._CzyWplywaNaFinanse != value))
                {
                    this._CzyWplywaNaFinanse = value;
                }
            }
        }

        /// <summary>
        /// IdOpiekuna is a nullable BigInt id.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdOpiekuna", Storage="_IdOpiekuna", DbType="BigInt")]
        public System.Nullable<long> IdOpiekuna
        {
            get
            {
                return this._IdOpiekuna;
            }
            set
            {
                if ((this._IdOpiekuna != value))
                {
                    this._IdOpiekuna = value;
                }
            }
        }

        /// <summary>
        /// CzyBezDokumentuMagazynowego is a Bit NOT NULL flag. It is not tied to
        /// IdLokalizacjiMagazynu by anything in this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="CzyBezDokumentuMagazynowego", Storage="_CzyBezDokumentuMagazynowego", DbType="Bit NOT NULL")]
        public bool CzyBezDokumentuMagazynowego
        {
            get
            {
                return this._CzyBezDokumentuMagazynowego;
            }
            set
            {
                if ((this._CzyBezDokumentuMagazynowego != value))
                {
                    this._CzyBezDokumentuMagazynowego = value;
                }
            }
        }

        /// <summary>
        /// StatusFiskalizacji is a TinyInt NOT NULL column kept as a raw byte from 0 to 255, with
        /// no named values defined here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="StatusFiskalizacji", Storage="_StatusFiskalizacji", DbType="TinyInt NOT NULL")]
        public byte StatusFiskalizacji
        {
            get
            {
                return this._StatusFiskalizacji;
            }
            set
            {
                // Byte comparison is plain numeric, so reassigning the same status value skips the
                // write.
                if ((this._StatusFiskalizacji != value))
                {
                    this._StatusFiskalizacji = value;
                }
            }
        }

        /// <summary>
        /// KodPromocji is VarChar(120). The length is enforced only by the column, not by this
        /// setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="KodPromocji", Storage="_KodPromocji", DbType="VarChar(120)")]
        public string KodPromocji
        {
            get
            {
                return this._KodPromocji;
            }
            set
            {
                if ((this._KodPromocji != value))
                {
                    this._KodPromocji = value;
                }
            }
        }

        /// <summary>
        /// OdbiorcaInnyNizKontrahent is a stored flag, not derived from IdOdbiorcy. It can read
        /// false while IdOdbiorcy differs from IdKontrahenta.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="OdbiorcaInnyNizKontrahent", Storage="_OdbiorcaInnyNizKontrahent", DbType="Bit NOT NULL")]
        public bool OdbiorcaInnyNizKontrahent
        {
            get
            {
                return this._OdbiorcaInnyNizKontrahent;
            }
            set
            {
                if ((this._OdbiorcaInnyNizKontrahent != value))
                {
                    this._OdbiorcaInnyNizKontrahent = value;
                }
            }
        }

        /// <summary>
        /// PlatnikInnyNizKontrahent is likewise stored rather than computed from IdPlatnika and
        /// IdKontrahenta, so callers must keep them in step themselves.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="PlatnikInnyNizKontrahent", Storage="_PlatnikInnyNizKontrahent", DbType="Bit NOT NULL")]
        public bool PlatnikInnyNizKontrahent
        {
            get
            {
                return this._PlatnikInnyNizKontrahent;
            }
            set
            {
                if ((this._PlatnikInnyNizKontrahent != value))
                {
                    this._PlatnikInnyNizKontrahent = value;
                }
            }
        }
    }
}
