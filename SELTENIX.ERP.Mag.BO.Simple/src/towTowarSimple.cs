/*
 * Holds one stock item as a plain data object and builds it in three ways: by copying a richer
 * item record together with its loaded related records, by reading XML where each column is a
 * child element, or by reading XML where each column is an attribute. Scalar columns sit in
 * backing fields behind plain get/set properties, with no checks. Related records sit in public
 * fields, either as single copied records or as lists whose members get a back reference to this
 * object. CreateXElementForColumns writes the scalar columns back out in the element form that the
 * element reader accepts. Only the parameterless constructor runs OnCreated.
 */
using System;
using System.Xml;
using System.Xml.Linq;
using SELTENIX.Core.Interfaces;


namespace SELTENIX.ERP.Mag.BO.Simple
{
	/// <summary>
	/// Shows the key, the code and the name in the debugger instead of the type name.
	/// </summary>
	[System.Diagnostics.DebuggerDisplay("IdTowaru: {IdTowaru}, Indeks: {Indeks}, Nazwa: {Nazwa}")]
	public class towTowarSimple : Interfaces.ItowTowarDal,  Core.Interfaces.IBusinessSimpleElement, Core.Interfaces.ISynchronizable
	{
		/// <summary>
		/// The numeric primary key. The XML readers leave it at 0 when the column is absent.
		/// </summary>
		long idTowaru;
		/// <summary>
		/// Non-nullable, so the element reader parses its text without an empty check. An empty
		/// IdTowaru element makes long.Parse throw a FormatException rather than leaving 0.
		/// </summary>
		public long IdTowaru
		{
			get
			{
				return idTowaru;
			}
			set
			{
			idTowaru = value;
			}
		}

		/// <summary>
		/// Each Guid link below pairs with a numeric id column and with an optional copied related
		/// record. Any of the three may be set while the others are not.
		/// </summary>
		public System.Nullable<Guid> IdDostawcyUID;
		/// <summary>
		/// Filled only by the copy constructor. Neither XML reader builds the supplier record, so
		/// after reading XML only IdDostawcy and, in the element form, IdDostawcyUID describe the
		/// supplier.
		/// </summary>
		public konKontrahentSimple konDostawca;

		public System.Nullable<Guid> IdProducentaUID;
		/// <summary>
		/// Built by its own constructor call, separate from konDostawca. When one contractor is
		/// both supplier and producer, the copy therefore holds two separate konKontrahentSimple
		/// objects rather than one shared instance.
		/// </summary>
		public konKontrahentSimple konProducent;

		public sloFunduszPromocjiSimple sloFunduszPromocji;

		/// <summary>
		/// The sale rate record, whose numeric column is IdStawkiVatSprzedazy. Both rate records
		/// share one type and are told apart only by the field they sit in.
		/// </summary>
		public sloStawkaVatSimple sloStawkaVatSprzedazy;

		public sloStawkaVatSimple sloStawkaVatZakupu;

		public towDefinicjaKalkulatoraCenSimple towDefinicjaKalkulatoraCen;

		public System.Nullable<Guid> IdGrupyUID;
		public towGrupaTowaruSimple towGrupaTowaru;

		public System.Nullable<Guid> IdJednostkiPodstawowejUID;
		/// <summary>
		/// Sits beside IdJednostkiPodstawowejUID and is copied from the source's towJednostkaMiary.
		/// The sale and purchase units below use the same type, each in its own field and its own
		/// object.
		/// </summary>
		public towJednostkaMiarySimple towJednostkaMiary;

		public System.Nullable<Guid> IdJednostkiSprzedazyUID;
		public towJednostkaMiarySimple towJednostkaMiarySprzedazy;

		public System.Nullable<Guid> IdJednostkiZakupuUID;
		public towJednostkaMiarySimple towJednostkaMiaryZakupu;

		public towMetodaWydawaniaTowaruSimple towMetodaWydawaniaTowaru;

		public towTypTowaruSimple towTypTowaru;

		/// <summary>
		/// Related rows, filled only by the copy constructor or, for prices, units and barcodes, by
		/// the XML readers. Null means the rows were not loaded.
		/// </summary>
		public System.Collections.Generic.List<hanGrupaPozycjiDokumentuHandlowegoSimple> hanGrupaPozycjiDokumentuHandlowegoList;
		public System.Collections.Generic.List<hanPozycjaDokumentuHandlowegoSimple> hanPozycjaDokumentuHandlowegoList;
		public System.Collections.Generic.List<hanPozycjaZamowieniaSimple> hanPozycjaZamowieniaList;
		public System.Collections.Generic.List<magPartiaSimple> magPartiaList;
		public System.Collections.Generic.List<magPozycjaDokumentuMagazynowegoSimple> magPozycjaDokumentuMagazynowegoList;
		public System.Collections.Generic.List<magPozycjaRemanentuSimple> magPozycjaRemanentuList;
		public System.Collections.Generic.List<magPozycjaRozliczeniaOpakowanSimple> magPozycjaRozliczeniaOpakowanList;
		public System.Collections.Generic.List<magStanMagazynuSimple> magStanMagazynuList;
		public System.Collections.Generic.List<magStanRezerwacjiTowaruSimple> magStanRezerwacjiTowaruList;
		public System.Collections.Generic.List<magTransakcjaSimple> magTransakcjaList;
		public System.Collections.Generic.List<prdZleceniePozycjaSimple> prdZleceniePozycjaList;
		public System.Collections.Generic.List<towCenaTowaruSimple> towCenaTowaruList;
		/// <summary>
		/// Uses the same towJednostkaMiarySimple type as the three single unit fields. Entries are
		/// created as new objects, so even a unit equal to one of those fields is never the same
		/// instance.
		/// </summary>
		public System.Collections.Generic.List<towJednostkaMiarySimple> towJednostkaMiaryDodatkowaList;
		public System.Collections.Generic.List<towKodKreskowySimple> towKodKreskowyList;
		public System.Collections.Generic.List<towOpakowanieJednostkiMiarySimple> towOpakowanieJednostkiMiaryList;
		public System.Collections.Generic.List<towPozycjaTabeliCenSimple> towPozycjaTabeliCenList;
		public System.Collections.Generic.List<towRecepturaSimple> towRecepturaList;
		public System.Collections.Generic.List<towRecepturaPozycjaSimple> towRecepturaPozycjaList;
		public System.Collections.Generic.List<towTowarEcSimple> towTowarEcList;
		public System.Collections.Generic.List<towTowarMagazynSimple> towTowarMagazynList;
		public System.Collections.Generic.List<wspPozycjaDokumentuEdytowanegoSimple> wspPozycjaDokumentuEdytowanegoList;

		string indeks;
		/// <summary>
		/// Text columns such as this one are not parsed. The element reader stores InnerText as it
		/// is, so an empty element gives "" rather than null.
		/// </summary>
		public string Indeks
		{
			get
			{
				return indeks;
			}
			set
			{
			indeks = value;
			}
		}

		string nazwa;
		public string Nazwa
		{
			get
			{
				return nazwa;
			}
			set
			{
			nazwa = value;
			}
		}

		System.Nullable<byte> rodzaj;
		/// <summary>
		/// byte.Parse accepts only 0 to 255, so a Rodzaj text of "256" throws an OverflowException
		/// in either reader.
		/// </summary>
		public System.Nullable<byte> Rodzaj
		{
			get
			{
				return rodzaj;
			}
			set
			{
			rodzaj = value;
			}
		}

		string opis;
		public string Opis
		{
			get
			{
				return opis;
			}
			set
			{
			opis = value;
			}
		}

		System.Nullable<int> idStawkiVatZakupu;
		/// <summary>
		/// In the element reader, an empty element leaves a nullable number like this one null. The
		/// attribute reader only checks that a value came back, so any value it gets must be a
		/// valid number.
		/// </summary>
		public System.Nullable<int> IdStawkiVatZakupu
		{
			get
			{
				return idStawkiVatZakupu;
			}
			set
			{
			idStawkiVatZakupu = value;
			}
		}

		System.Nullable<int> idStawkiVatSprzedazy;
		/// <summary>
		/// Follows the same parsing rules as IdStawkiVatZakupu. The two rate ids are read and
		/// written independently, and nothing here links them.
		/// </summary>
		public System.Nullable<int> IdStawkiVatSprzedazy
		{
			get
			{
				return idStawkiVatSprzedazy;
			}
			set
			{
			idStawkiVatSprzedazy = value;
			}
		}

		string pkwiu;
		public string PKWiU
		{
			get
			{
				return pkwiu;
			}
			set
			{
			pkwiu = value;
			}
		}

		string sww;
		public string SWW
		{
			get
			{
				return sww;
			}
			set
			{
			sww = value;
			}
		}

		System.Nullable<int> idJednostkiPodstawowej;
		/// <summary>
		/// The three unit ids are plain ints copied or parsed one by one. The matching *UID Guid
		/// and the matching record field are filled separately, if at all.
		/// </summary>
		public System.Nullable<int> IdJednostkiPodstawowej
		{
			get
			{
				return idJednostkiPodstawowej;
			}
			set
			{
			idJednostkiPodstawowej = value;
			}
		}

		System.Nullable<int> idJednostkiZakupu;
		public System.Nullable<int> IdJednostkiZakupu
		{
			get
			{
				return idJednostkiZakupu;
			}
			set
			{
			idJednostkiZakupu = value;
			}
		}

		System.Nullable<int> idJednostkiSprzedazy;
		public System.Nullable<int> IdJednostkiSprzedazy
		{
			get
			{
				return idJednostkiSprzedazy;
			}
			set
			{
			idJednostkiSprzedazy = value;
			}
		}

		System.Nullable<int> idGrupy;
		/// <summary>
		/// Read with int.Parse under en-US, so a value such as "12" parses the same on any machine.
		/// A value that is too large for an int throws an OverflowException.
		/// </summary>
		public System.Nullable<int> IdGrupy
		{
			get
			{
				return idGrupy;
			}
			set
			{
			idGrupy = value;
			}
		}

		System.Nullable<decimal> stanMinimalny;
		/// <summary>
		/// Parsed as a decimal with en-US rules, where a comma is a group separator. "12.5" gives
		/// 12.5, but "1,5" gives 15, not 1.5.
		/// </summary>
		public System.Nullable<decimal> StanMinimalny
		{
			get
			{
				return stanMinimalny;
			}
			set
			{
			stanMinimalny = value;
			}
		}

		System.Nullable<decimal> stanMaksymalny;
		public System.Nullable<decimal> StanMaksymalny
		{
			get
			{
				return stanMaksymalny;
			}
			set
			{
			stanMaksymalny = value;
			}
		}

		System.Nullable<long> idProducenta;
		/// <summary>
		/// The contractor ids IdProducenta and IdDostawcy are longs while the unit, group and rate
		/// ids are ints, which is why the readers use long.Parse for these two.
		/// </summary>
		public System.Nullable<long> IdProducenta
		{
			get
			{
				return idProducenta;
			}
			set
			{
			idProducenta = value;
			}
		}

		string indeksProducenta;
		public string IndeksProducenta
		{
			get
			{
				return indeksProducenta;
			}
			set
			{
			indeksProducenta = value;
			}
		}

		string wwwProducenta;
		public string WwwProducenta
		{
			get
			{
				return wwwProducenta;
			}
			set
			{
			wwwProducenta = value;
			}
		}

		System.Nullable<decimal> cenaBazowa;
		/// <summary>
		/// Parsed like StanMinimalny. CreateXElementForColumns writes a decimal in invariant form,
		/// for example "12.5", so a value written by it reads back unchanged.
		/// </summary>
		public System.Nullable<decimal> CenaBazowa
		{
			get
			{
				return cenaBazowa;
			}
			set
			{
			cenaBazowa = value;
			}
		}

		/// <summary>
		/// The photo is raw bytes. The readers expect it as Base64 text, and bad Base64 throws a
		/// FormatException.
		/// </summary>
		byte[] zdjecie;
		/// <summary>
		/// The property stores and returns the array reference itself, so a caller who changes the
		/// returned array changes this object's photo.
		/// </summary>
		public byte[] Zdjecie
		{
			get
			{
				return zdjecie;
			}
			set
			{
			zdjecie = value;
			}
		}

		System.Nullable<long> idDostawcy;
		/// <summary>
		/// A long, like IdProducenta. In the element form, an empty element leaves it null.
		/// </summary>
		public System.Nullable<long> IdDostawcy
		{
			get
			{
				return idDostawcy;
			}
			set
			{
			idDostawcy = value;
			}
		}

		string indeksDostawcy;
		public string IndeksDostawcy
		{
			get
			{
				return indeksDostawcy;
			}
			set
			{
			indeksDostawcy = value;
			}
		}

		string wwwDostawcy;
		public string WwwDostawcy
		{
			get
			{
				return wwwDostawcy;
			}
			set
			{
			wwwDostawcy = value;
			}
		}

		System.Nullable<int> idMetodyWydawaniaTowaru;
		/// <summary>
		/// Nullable int, parsed under the same rules as the other int ids. It pairs with the
		/// towMetodaWydawaniaTowaru record, which only the copy constructor fills.
		/// </summary>
		public System.Nullable<int> IdMetodyWydawaniaTowaru
		{
			get
			{
				return idMetodyWydawaniaTowaru;
			}
			set
			{
			idMetodyWydawaniaTowaru = value;
			}
		}

		string idS;
		/// <summary>
		/// Unlike the Id* numbers, IdS is text and is never parsed. Both readers copy its value as
		/// given.
		/// </summary>
		public string IdS
		{
			get
			{
				return idS;
			}
			set
			{
			idS = value;
			}
		}

		System.Nullable<long> idKoduKreskowego;
		/// <summary>
		/// This single id and the towKodKreskowyList entries are filled independently by each
		/// reader.
		/// </summary>
		public System.Nullable<long> IdKoduKreskowego
		{
			get
			{
				return idKoduKreskowego;
			}
			set
			{
			idKoduKreskowego = value;
			}
		}

		bool czyVATMarza;
		/// <summary>
		/// Non-nullable, so a missing element or attribute leaves the default false. After reading,
		/// absent and false cannot be told apart.
		/// </summary>
		public bool CzyVATMarza
		{
			get
			{
				return czyVATMarza;
			}
			set
			{
			czyVATMarza = value;
			}
		}

		int idTypuTowaru;
		/// <summary>
		/// Non-nullable like IdTowaru, so a missing column leaves 0. It pairs with towTypTowaru,
		/// which only the copy constructor fills.
		/// </summary>
		public int IdTypuTowaru
		{
			get
			{
				return idTypuTowaru;
			}
			set
			{
			idTypuTowaru = value;
			}
		}

		int czasRealizacjiDostawy;
		/// <summary>
		/// Non-nullable int. A missing column leaves 0, which cannot be told apart from a stored 0.
		/// </summary>
		public int CzasRealizacjiDostawy
		{
			get
			{
				return czasRealizacjiDostawy;
			}
			set
			{
			czasRealizacjiDostawy = value;
			}
		}

		System.Nullable<int> idFunduszuPromocji;
		/// <summary>
		/// Nullable int paired with the sloFunduszPromocji record. In the element form, an empty
		/// element leaves it null.
		/// </summary>
		public System.Nullable<int> IdFunduszuPromocji
		{
			get
			{
				return idFunduszuPromocji;
			}
			set
			{
			idFunduszuPromocji = value;
			}
		}

		System.Nullable<int> idDomyslnejKalkulacji;
		/// <summary>
		/// Nullable int. The element reader treats an empty element as null, and the writer writes
		/// null back as an empty element.
		/// </summary>
		public System.Nullable<int> IdDomyslnejKalkulacji
		{
			get
			{
				return idDomyslnejKalkulacji;
			}
			set
			{
			idDomyslnejKalkulacji = value;
			}
		}

		bool czyPojedynczaPartia;
		/// <summary>
		/// Read under the same text rules as CzyVATMarza in each reader.
		/// </summary>
		public bool CzyPojedynczaPartia
		{
			get
			{
				return czyPojedynczaPartia;
			}
			set
			{
			czyPojedynczaPartia = value;
			}
		}

		/// <summary>
		/// Aktywny is a nullable long, not a bool, and is read with long.Parse.
		/// </summary>
		System.Nullable<long> aktywny;
		/// <summary>
		/// Written by CreateXElementForColumns as a plain number, for example "1", and parsed back
		/// with long.Parse. A text such as "true" throws a FormatException.
		/// </summary>
		public System.Nullable<long> Aktywny
		{
			get
			{
				return aktywny;
			}
			set
			{
			aktywny = value;
			}
		}

		System.Nullable<bool> czyWariantWymagany;
		/// <summary>
		/// The only nullable flag. The element reader skips empty text and leaves null, while the
		/// two plain bool flags turn any present text other than "1" or "true" into false.
		/// </summary>
		public System.Nullable<bool> CzyWariantWymagany
		{
			get
			{
				return czyWariantWymagany;
			}
			set
			{
			czyWariantWymagany = value;
			}
		}


		/// <summary>
		/// A new empty item starts with only the three lists that the XML readers fill. All other
		/// related lists stay null until assigned.
		/// </summary>
		public towTowarSimple()
		{
			// OnCreated runs only here. The copy constructor and both XML constructors do not call
			// it, so their lists depend entirely on the source.
			OnCreated();
		}

		/// <summary>
		/// Copies the full item into this lightweight form, together with every related record that
		/// is loaded. The item must also implement ItowTowarDal, because every column is read
		/// through that cast and the cast throws otherwise.
		/// </summary>
		public towTowarSimple(SELTENIX.ERP.Mag.Interfaces.ItowTowar item)
		{
			// A null item passes the cast but throws a NullReferenceException on this first
			// property read, before any field is set.
			IdTowaru = ((Interfaces.ItowTowarDal)item).IdTowaru;
			Indeks = ((Interfaces.ItowTowarDal)item).Indeks;
			Nazwa = ((Interfaces.ItowTowarDal)item).Nazwa;
			Rodzaj = ((Interfaces.ItowTowarDal)item).Rodzaj;
			Opis = ((Interfaces.ItowTowarDal)item).Opis;
			IdStawkiVatZakupu = ((Interfaces.ItowTowarDal)item).IdStawkiVatZakupu;
			IdStawkiVatSprzedazy = ((Interfaces.ItowTowarDal)item).IdStawkiVatSprzedazy;
			PKWiU = ((Interfaces.ItowTowarDal)item).PKWiU;
			SWW = ((Interfaces.ItowTowarDal)item).SWW;
			IdJednostkiPodstawowej = ((Interfaces.ItowTowarDal)item).IdJednostkiPodstawowej;
			IdJednostkiZakupu = ((Interfaces.ItowTowarDal)item).IdJednostkiZakupu;
			IdJednostkiSprzedazy = ((Interfaces.ItowTowarDal)item).IdJednostkiSprzedazy;
			IdGrupy = ((Interfaces.ItowTowarDal)item).IdGrupy;
			StanMinimalny = ((Interfaces.ItowTowarDal)item).StanMinimalny;
			StanMaksymalny = ((Interfaces.ItowTowarDal)item).StanMaksymalny;
			IdProducenta = ((Interfaces.ItowTowarDal)item).IdProducenta;
			IndeksProducenta = ((Interfaces.ItowTowarDal)item).IndeksProducenta;
			WwwProducenta = ((Interfaces.ItowTowarDal)item).WwwProducenta;
			CenaBazowa = ((Interfaces.ItowTowarDal)item).CenaBazowa;
			Zdjecie = ((Interfaces.ItowTowarDal)item).Zdjecie;
			IdDostawcy = ((Interfaces.ItowTowarDal)item).IdDostawcy;
			IndeksDostawcy = ((Interfaces.ItowTowarDal)item).IndeksDostawcy;
			WwwDostawcy = ((Interfaces.ItowTowarDal)item).WwwDostawcy;
			IdMetodyWydawaniaTowaru = ((Interfaces.ItowTowarDal)item).IdMetodyWydawaniaTowaru;
			IdS = ((Interfaces.ItowTowarDal)item).IdS;
			IdKoduKreskowego = ((Interfaces.ItowTowarDal)item).IdKoduKreskowego;
			CzyVATMarza = ((Interfaces.ItowTowarDal)item).CzyVATMarza;
			IdTypuTowaru = ((Interfaces.ItowTowarDal)item).IdTypuTowaru;
			CzasRealizacjiDostawy = ((Interfaces.ItowTowarDal)item).CzasRealizacjiDostawy;
			IdFunduszuPromocji = ((Interfaces.ItowTowarDal)item).IdFunduszuPromocji;
			IdDomyslnejKalkulacji = ((Interfaces.ItowTowarDal)item).IdDomyslnejKalkulacji;
			CzyPojedynczaPartia = ((Interfaces.ItowTowarDal)item).CzyPojedynczaPartia;
			Aktywny = ((Interfaces.ItowTowarDal)item).Aktywny;
			CzyWariantWymagany = ((Interfaces.ItowTowarDal)item).CzyWariantWymagany;

			// Single related records are copied only when present. A missing one stays null here
			// too, rather than becoming an empty object.
			if(item.konDostawca != null)
				konDostawca = new konKontrahentSimple(item.konDostawca);

			if(item.konProducent != null)
				konProducent = new konKontrahentSimple(item.konProducent);

			if(item.sloFunduszPromocji != null)
				sloFunduszPromocji = new sloFunduszPromocjiSimple(item.sloFunduszPromocji);

			if(item.sloStawkaVatSprzedazy != null)
				sloStawkaVatSprzedazy = new sloStawkaVatSimple(item.sloStawkaVatSprzedazy);

			if(item.sloStawkaVatZakupu != null)
				sloStawkaVatZakupu = new sloStawkaVatSimple(item.sloStawkaVatZakupu);

			if(item.towDefinicjaKalkulatoraCen != null)
				towDefinicjaKalkulatoraCen = new towDefinicjaKalkulatoraCenSimple(item.towDefinicjaKalkulatoraCen);

			if(item.towGrupaTowaru != null)
				towGrupaTowaru = new towGrupaTowaruSimple(item.towGrupaTowaru);

			// The three unit fields are copied from three separate source properties, each into a
			// new object, so equal units still give three instances.
			if(item.towJednostkaMiary != null)
				towJednostkaMiary = new towJednostkaMiarySimple(item.towJednostkaMiary);

			if(item.towJednostkaMiarySprzedazy != null)
				towJednostkaMiarySprzedazy = new towJednostkaMiarySimple(item.towJednostkaMiarySprzedazy);

			if(item.towJednostkaMiaryZakupu != null)
				towJednostkaMiaryZakupu = new towJednostkaMiarySimple(item.towJednostkaMiaryZakupu);

			if(item.towMetodaWydawaniaTowaru != null)
				towMetodaWydawaniaTowaru = new towMetodaWydawaniaTowaruSimple(item.towMetodaWydawaniaTowaru);

			if(item.towTypTowaru != null)
				towTypTowaru = new towTypTowaruSimple(item.towTypTowaru);

			// A related collection that is null on the source stays null here. OnCreated is not
			// called in this constructor, so none of the lists are created up front. A null list
			// means "not loaded", while an empty list means "loaded, no rows".
			if(item.hanGrupaPozycjiDokumentuHandlowegos != null)
			{
				// Built in the order the source collection enumerates, with one new Simple object
				// per source element. The source collection itself is not kept.
				hanGrupaPozycjiDokumentuHandlowegoList = new System.Collections.Generic.List<hanGrupaPozycjiDokumentuHandlowegoSimple>();
				foreach(var elem in item.hanGrupaPozycjiDokumentuHandlowegos)
				{
					// The child's own constructor copies it from the source element. The back
					// reference is set only after that constructor returns, so it replaces any
					// value the constructor put there.
					var res = new hanGrupaPozycjiDokumentuHandlowegoSimple(elem);
					// The back reference points to this copy, not to the source item, so the
					// copied graph refers only to Simple objects.
					res.towTowar = this;
					hanGrupaPozycjiDokumentuHandlowegoList.Add(res);
				}
			}

			if(item.hanPozycjaDokumentuHandlowegos != null)
			{
				hanPozycjaDokumentuHandlowegoList = new System.Collections.Generic.List<hanPozycjaDokumentuHandlowegoSimple>();
				foreach(var elem in item.hanPozycjaDokumentuHandlowegos)
				{
					var res = new hanPozycjaDokumentuHandlowegoSimple(elem);
					res.towTowar = this;
					hanPozycjaDokumentuHandlowegoList.Add(res);
				}
			}

			if(item.hanPozycjaZamowienias != null)
			{
				hanPozycjaZamowieniaList = new System.Collections.Generic.List<hanPozycjaZamowieniaSimple>();
				foreach(var elem in item.hanPozycjaZamowienias)
				{
					var res = new hanPozycjaZamowieniaSimple(elem);
					res.towTowar = this;
					hanPozycjaZamowieniaList.Add(res);
				}
			}

			if(item.magPartias != null)
			{
				magPartiaList = new System.Collections.Generic.List<magPartiaSimple>();
				foreach(var elem in item.magPartias)
				{
					var res = new magPartiaSimple(elem);
					res.towTowar = this;
					magPartiaList.Add(res);
				}
			}

			if(item.magPozycjaDokumentuMagazynowegos != null)
			{
				magPozycjaDokumentuMagazynowegoList = new System.Collections.Generic.List<magPozycjaDokumentuMagazynowegoSimple>();
				foreach(var elem in item.magPozycjaDokumentuMagazynowegos)
				{
					var res = new magPozycjaDokumentuMagazynowegoSimple(elem);
					res.towTowar = this;
					magPozycjaDokumentuMagazynowegoList.Add(res);
				}
			}

			if(item.magPozycjaRemanentus != null)
			{
				magPozycjaRemanentuList = new System.Collections.Generic.List<magPozycjaRemanentuSimple>();
				foreach(var elem in item.magPozycjaRemanentus)
				{
					var res = new magPozycjaRemanentuSimple(elem);
					res.towTowar = this;
					magPozycjaRemanentuList.Add(res);
				}
			}

			if(item.magPozycjaRozliczeniaOpakowans != null)
			{
				magPozycjaRozliczeniaOpakowanList = new System.Collections.Generic.List<magPozycjaRozliczeniaOpakowanSimple>();
				foreach(var elem in item.magPozycjaRozliczeniaOpakowans)
				{
					var res = new magPozycjaRozliczeniaOpakowanSimple(elem);
					res.towTowar = this;
					magPozycjaRozliczeniaOpakowanList.Add(res);
				}
			}

			if(item.magStanMagazynus != null)
			{
				magStanMagazynuList = new System.Collections.Generic.List<magStanMagazynuSimple>();
				foreach(var elem in item.magStanMagazynus)
				{
					var res = new magStanMagazynuSimple(elem);
					res.towTowar = this;
					magStanMagazynuList.Add(res);
				}
			}

			if(item.magStanRezerwacjiTowarus != null)
			{
				magStanRezerwacjiTowaruList = new System.Collections.Generic.List<magStanRezerwacjiTowaruSimple>();
				foreach(var elem in item.magStanRezerwacjiTowarus)
				{
					var res = new magStanRezerwacjiTowaruSimple(elem);
					res.towTowar = this;
					magStanRezerwacjiTowaruList.Add(res);
				}
			}

			if(item.magTransakcjas != null)
			{
				magTransakcjaList = new System.Collections.Generic.List<magTransakcjaSimple>();
				foreach(var elem in item.magTransakcjas)
				{
					var res = new magTransakcjaSimple(elem);
					res.towTowar = this;
					magTransakcjaList.Add(res);
				}
			}

			if(item.prdZleceniePozycjas != null)
			{
				prdZleceniePozycjaList = new System.Collections.Generic.List<prdZleceniePozycjaSimple>();
				foreach(var elem in item.prdZleceniePozycjas)
				{
					var res = new prdZleceniePozycjaSimple(elem);
					// Production order lines refer to the item through towProdukt, not towTowar.
					res.towProdukt = this;
					prdZleceniePozycjaList.Add(res);
				}
			}

			// Prices, additional units and barcodes are the three lists that OnCreated and the XML
			// readers also fill. Here they follow the same null rule as every other list.
			if(item.towCenaTowarus != null)
			{
				towCenaTowaruList = new System.Collections.Generic.List<towCenaTowaruSimple>();
				foreach(var elem in item.towCenaTowarus)
				{
					var res = new towCenaTowaruSimple(elem);
					res.towTowar = this;
					towCenaTowaruList.Add(res);
				}
			}

			if(item.towJednostkaMiaryDodatkowas != null)
			{
				towJednostkaMiaryDodatkowaList = new System.Collections.Generic.List<towJednostkaMiarySimple>();
				foreach(var elem in item.towJednostkaMiaryDodatkowas)
				{
					var res = new towJednostkaMiarySimple(elem);
					res.towTowar = this;
					towJednostkaMiaryDodatkowaList.Add(res);
				}
			}

			if(item.towKodKreskowys != null)
			{
				towKodKreskowyList = new System.Collections.Generic.List<towKodKreskowySimple>();
				foreach(var elem in item.towKodKreskowys)
				{
					var res = new towKodKreskowySimple(elem);
					res.towTowar = this;
					towKodKreskowyList.Add(res);
				}
			}

			if(item.towOpakowanieJednostkiMiarys != null)
			{
				towOpakowanieJednostkiMiaryList = new System.Collections.Generic.List<towOpakowanieJednostkiMiarySimple>();
				foreach(var elem in item.towOpakowanieJednostkiMiarys)
				{
					var res = new towOpakowanieJednostkiMiarySimple(elem);
					res.towTowar = this;
					towOpakowanieJednostkiMiaryList.Add(res);
				}
			}

			if(item.towPozycjaTabeliCens != null)
			{
				towPozycjaTabeliCenList = new System.Collections.Generic.List<towPozycjaTabeliCenSimple>();
				foreach(var elem in item.towPozycjaTabeliCens)
				{
					var res = new towPozycjaTabeliCenSimple(elem);
					res.towTowar = this;
					towPozycjaTabeliCenList.Add(res);
				}
			}

			if(item.towRecepturas != null)
			{
				towRecepturaList = new System.Collections.Generic.List<towRecepturaSimple>();
				foreach(var elem in item.towRecepturas)
				{
					var res = new towRecepturaSimple(elem);
					res.towTowar = this;
					towRecepturaList.Add(res);
				}
			}

			if(item.towRecepturaPozycjas != null)
			{
				towRecepturaPozycjaList = new System.Collections.Generic.List<towRecepturaPozycjaSimple>();
				foreach(var elem in item.towRecepturaPozycjas)
				{
					var res = new towRecepturaPozycjaSimple(elem);
					res.towTowar = this;
					towRecepturaPozycjaList.Add(res);
				}
			}

			if(item.towTowarEcs != null)
			{
				towTowarEcList = new System.Collections.Generic.List<towTowarEcSimple>();
				foreach(var elem in item.towTowarEcs)
				{
					var res = new towTowarEcSimple(elem);
					res.towTowar = this;
					towTowarEcList.Add(res);
				}
			}

			if(item.towTowarMagazyns != null)
			{
				towTowarMagazynList = new System.Collections.Generic.List<towTowarMagazynSimple>();
				foreach(var elem in item.towTowarMagazyns)
				{
					var res = new towTowarMagazynSimple(elem);
					res.towTowar = this;
					towTowarMagazynList.Add(res);
				}
			}

			if(item.wspPozycjaDokumentuEdytowanegos != null)
			{
				wspPozycjaDokumentuEdytowanegoList = new System.Collections.Generic.List<wspPozycjaDokumentuEdytowanegoSimple>();
				foreach(var elem in item.wspPozycjaDokumentuEdytowanegos)
				{
					var res = new wspPozycjaDokumentuEdytowanegoSimple(elem);
					res.towTowar = this;
					wspPozycjaDokumentuEdytowanegoList.Add(res);
				}
			}

		}

		/// <summary>
		/// Reads a record written as child elements, one per column. A column whose element is
		/// missing keeps its default value, so a partial element leaves the other fields untouched. An
		/// empty element, as a null is written, leaves a nullable column null.
		/// Numbers and dates are parsed with the en-US culture, so a decimal such as StanMinimalny
		/// must use a dot: "12.5" gives 12.5 whatever the machine's locale.
		/// </summary>
		public towTowarSimple(XmlNode node)
		{
			// A new en-US culture object is built on each call and passed to every number and date
			// parse below, so results do not depend on the current thread's culture.
			var ci = new System.Globalization.CultureInfo("en-US");

			var subnode = default(XmlNode);
			var thenode = default(XmlNodeList);

			// A null result from GetChildWithName is treated as a missing column, and it is the
			// only signal for one. Each column is looked up by its own call.
			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdTowaru");
			if(subnode != null)
				IdTowaru = long.Parse(subnode.InnerText, ci);

			// A null Indeks written by CreateXElementForColumns becomes an empty element, and this
			// line reads it back as "", not null.
			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Indeks");
			if(subnode != null)
				Indeks = subnode.InnerText;

			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Nazwa");
			if(subnode != null)
				Nazwa = subnode.InnerText;

			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Rodzaj");
			// The Length guard makes <Rodzaj /> leave null, while <Rodzaj>3</Rodzaj> gives 3.
			if(subnode != null && subnode.InnerText.Length > 0)
				Rodzaj = byte.Parse(subnode.InnerText, ci);

			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Opis");
			if(subnode != null)
				Opis = subnode.InnerText;

			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdStawkiVatZakupu");
			if(subnode != null && subnode.InnerText.Length > 0)
				IdStawkiVatZakupu = int.Parse(subnode.InnerText, ci);

			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdStawkiVatSprzedazy");
			if(subnode != null && subnode.InnerText.Length > 0)
				IdStawkiVatSprzedazy = int.Parse(subnode.InnerText, ci);

			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "PKWiU");
			if(subnode != null)
				PKWiU = subnode.InnerText;

			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "SWW");
			if(subnode != null)
				SWW = subnode.InnerText;

			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdJednostkiPodstawowej");
			if(subnode != null && subnode.InnerText.Length > 0)
				IdJednostkiPodstawowej = int.Parse(subnode.InnerText, ci);

			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdJednostkiZakupu");
			if(subnode != null && subnode.InnerText.Length > 0)
				IdJednostkiZakupu = int.Parse(subnode.InnerText, ci);

			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdJednostkiSprzedazy");
			if(subnode != null && subnode.InnerText.Length > 0)
				IdJednostkiSprzedazy = int.Parse(subnode.InnerText, ci);

			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdGrupy");
			if(subnode != null && subnode.InnerText.Length > 0)
				IdGrupy = int.Parse(subnode.InnerText, ci);

			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "StanMinimalny");
			// For example, <StanMinimalny>12.5</StanMinimalny> gives 12.5, and <StanMinimalny />
			// leaves null.
			if(subnode != null && subnode.InnerText.Length > 0)
				StanMinimalny = decimal.Parse(subnode.InnerText, ci);

			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "StanMaksymalny");
			if(subnode != null && subnode.InnerText.Length > 0)
				StanMaksymalny = decimal.Parse(subnode.InnerText, ci);

			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdProducenta");
			if(subnode != null && subnode.InnerText.Length > 0)
				IdProducenta = long.Parse(subnode.InnerText, ci);

			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IndeksProducenta");
			if(subnode != null)
				IndeksProducenta = subnode.InnerText;

			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "WwwProducenta");
			if(subnode != null)
				WwwProducenta = subnode.InnerText;

			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "CenaBazowa");
			if(subnode != null && subnode.InnerText.Length > 0)
				CenaBazowa = decimal.Parse(subnode.InnerText, ci);

			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Zdjecie");
			// There is no empty check. Convert.FromBase64String("") returns a zero-length array,
			// so a null photo, written as an empty element, reads back as an empty array rather
			// than null.
			if(subnode != null)
				Zdjecie = Convert.FromBase64String(subnode.InnerText);

			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdDostawcy");
			if(subnode != null && subnode.InnerText.Length > 0)
				IdDostawcy = long.Parse(subnode.InnerText, ci);

			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IndeksDostawcy");
			if(subnode != null)
				IndeksDostawcy = subnode.InnerText;

			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "WwwDostawcy");
			if(subnode != null)
				WwwDostawcy = subnode.InnerText;

			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdMetodyWydawaniaTowaru");
			if(subnode != null && subnode.InnerText.Length > 0)
				IdMetodyWydawaniaTowaru = int.Parse(subnode.InnerText, ci);

			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdS");
			if(subnode != null)
				IdS = subnode.InnerText;

			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdKoduKreskowego");
			if(subnode != null && subnode.InnerText.Length > 0)
				IdKoduKreskowego = long.Parse(subnode.InnerText, ci);

			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "CzyVATMarza");
			// Only the exact text "1" or "true" gives true. Any other text, including "0" and empty,
			// gives false.
			if(subnode != null)
				CzyVATMarza = (subnode.InnerText == "1" || subnode.InnerText == "true") ? true : false;

			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdTypuTowaru");
			// Unlike the nullable ids, this has no Length check, so <IdTypuTowaru /> reaches
			// int.Parse and throws a FormatException.
			if(subnode != null)
				IdTypuTowaru = int.Parse(subnode.InnerText, ci);

			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "CzasRealizacjiDostawy");
			// Same as IdTypuTowaru: the element must hold a whole number, or int.Parse throws.
			if(subnode != null)
				CzasRealizacjiDostawy = int.Parse(subnode.InnerText, ci);

			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdFunduszuPromocji");
			if(subnode != null && subnode.InnerText.Length > 0)
				IdFunduszuPromocji = int.Parse(subnode.InnerText, ci);

			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdDomyslnejKalkulacji");
			if(subnode != null && subnode.InnerText.Length > 0)
				IdDomyslnejKalkulacji = int.Parse(subnode.InnerText, ci);

			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "CzyPojedynczaPartia");
			if(subnode != null)
				CzyPojedynczaPartia = (subnode.InnerText == "1" || subnode.InnerText == "true") ? true : false;

			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Aktywny");
			if(subnode != null && subnode.InnerText.Length > 0)
				Aktywny = long.Parse(subnode.InnerText, ci);

			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "CzyWariantWymagany");
			// <CzyWariantWymagany>0</CzyWariantWymagany> gives false,
			// <CzyWariantWymagany>true</CzyWariantWymagany> gives true, and <CzyWariantWymagany />
			// leaves null.
			if(subnode != null && subnode.InnerText.Length > 0)
				CzyWariantWymagany = (subnode.InnerText == "1" || subnode.InnerText == "true") ? true : false;

			// The sync identity and the modification date are read only by this element-based
			// reader. The attribute-based reader and the copy constructor do not set them.
			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "SUID");
			// new Guid(string) has no empty check, so an empty or malformed SUID element throws a
			// FormatException. Hyphenated and braced Guid forms are both accepted.
			if(subnode != null)
				SUID = new Guid(subnode.InnerText);

			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "DataOstatniejModyfikacji");
			// With en-US rules, a slash date is read month first. Text without a zone gives an
			// unspecified Kind, while text with an offset is converted to local time.
			if(subnode != null)
				DataOstatniejModyfikacji = DateTime.Parse(subnode.InnerText, ci);

			// The *UID links to the supplier, producer, group and units are Guids separate from
			// the numeric ids above. Both kinds are kept side by side, and only this reader fills
			// the Guid kind.
			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdDostawcyUID");
			// The same Guid rules as SUID apply to each of the six *UID links read below.
			if(subnode != null)
				IdDostawcyUID = new Guid(subnode.InnerText);

			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdProducentaUID");
			if(subnode != null)
				IdProducentaUID = new Guid(subnode.InnerText);

			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdGrupyUID");
			if(subnode != null)
				IdGrupyUID = new Guid(subnode.InnerText);

			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdJednostkiPodstawowejUID");
			if(subnode != null)
				IdJednostkiPodstawowejUID = new Guid(subnode.InnerText);

			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdJednostkiSprzedazyUID");
			if(subnode != null)
				IdJednostkiSprzedazyUID = new Guid(subnode.InnerText);

			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdJednostkiZakupuUID");
			if(subnode != null)
				IdJednostkiZakupuUID = new Guid(subnode.InnerText);

			// Only prices, additional units and barcodes are read from XML. The other related
			// lists stay null. Each child node under the FK_ wrapper element is handed to the
			// child reader.
			thenode = node.SelectNodes("FK_towCenaTowaru_towTowar/node()");
			// The XPath is relative to node, and node() matches every kind of child node, not only
			// elements. A text or comment node inside the wrapper is also handed to the child
			// reader.
			if(thenode != null)
			{
				// The list is replaced with a new one whenever SelectNodes returns a list, even an
				// empty one, so previous contents are never merged.
				towCenaTowaruList = new System.Collections.Generic.List<towCenaTowaruSimple>();
				// If several wrapper elements share the name, the children of all of them end up
				// in one list, in document order.
				foreach(XmlNode elem in thenode)
				{
					// The element-form child reader is used here, so the whole subtree is read in
					// the same element format as this record.
					var res = new towCenaTowaruSimple(elem);
					// Each child points back to this item, so the child can reach its owner
					// without another lookup.
					res.towTowar = this;
					towCenaTowaruList.Add(res);
				}
			}	
			
			// Follows the same replace-and-back-reference rules as the price list above.
			thenode = node.SelectNodes("FK_towJednostkaMiaryDodatkowa_towTowar/node()");
			if(thenode != null)
			{
				towJednostkaMiaryDodatkowaList = new System.Collections.Generic.List<towJednostkaMiarySimple>();
				foreach(XmlNode elem in thenode)
				{
					var res = new towJednostkaMiarySimple(elem);
					res.towTowar = this;
					towJednostkaMiaryDodatkowaList.Add(res);
				}
			}	
			
			thenode = node.SelectNodes("FK_towKodKreskowy_towTowar/node()");
			if(thenode != null)
			{
				towKodKreskowyList = new System.Collections.Generic.List<towKodKreskowySimple>();
				foreach(XmlNode elem in thenode)
				{
					var res = new towKodKreskowySimple(elem);
					res.towTowar = this;
					towKodKreskowyList.Add(res);
				}
			}	
		}


		/// <summary>
		/// Reads a record written as attributes rather than child elements. The wersja argument is
		/// not read here. It only selects this overload, which is why the child readers below are
		/// called with null.
		/// </summary>
		public towTowarSimple(XmlNode node, string wersja)
		{
			// The same en-US culture is used as in the element reader, so numbers read the same in
			// both forms.
			var ci = new System.Globalization.CultureInfo("en-US");

			var nodeValue = string.Empty;
			var thenode = default(XmlNodeList);

			// A null from GetAttributeValue is treated as "column absent" and leaves the field at
			// its default.
			nodeValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdTowaru", false);
			// Non-nullable, so a missing IdTowaru attribute leaves 0.
			if(nodeValue != null)
				IdTowaru = long.Parse(nodeValue, ci);

			nodeValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "Indeks", false);
			if(nodeValue != null)
				Indeks = nodeValue;

			nodeValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "Nazwa", false);
			if(nodeValue != null)
				Nazwa = nodeValue;

			nodeValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "Rodzaj", false);
			// Unlike the element reader, there is no Length check here. Whatever non-null value
			// comes back is handed to byte.Parse.
			if(nodeValue != null)
				Rodzaj = byte.Parse(nodeValue, ci);

			nodeValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "Opis", false);
			if(nodeValue != null)
				Opis = nodeValue;

			nodeValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdStawkiVatZakupu", false);
			if(nodeValue != null)
				IdStawkiVatZakupu = int.Parse(nodeValue, ci);

			nodeValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdStawkiVatSprzedazy", false);
			if(nodeValue != null)
				IdStawkiVatSprzedazy = int.Parse(nodeValue, ci);

			nodeValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "PKWiU", false);
			if(nodeValue != null)
				PKWiU = nodeValue;

			nodeValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "SWW", false);
			if(nodeValue != null)
				SWW = nodeValue;

			nodeValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdJednostkiPodstawowej", false);
			if(nodeValue != null)
				IdJednostkiPodstawowej = int.Parse(nodeValue, ci);

			nodeValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdJednostkiZakupu", false);
			if(nodeValue != null)
				IdJednostkiZakupu = int.Parse(nodeValue, ci);

			nodeValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdJednostkiSprzedazy", false);
			if(nodeValue != null)
				IdJednostkiSprzedazy = int.Parse(nodeValue, ci);

			nodeValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdGrupy", false);
			if(nodeValue != null)
				IdGrupy = int.Parse(nodeValue, ci);

			nodeValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "StanMinimalny", false);
			if(nodeValue != null)
				StanMinimalny = decimal.Parse(nodeValue, ci);

			nodeValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "StanMaksymalny", false);
			if(nodeValue != null)
				StanMaksymalny = decimal.Parse(nodeValue, ci);

			nodeValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdProducenta", false);
			if(nodeValue != null)
				IdProducenta = long.Parse(nodeValue, ci);

			nodeValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IndeksProducenta", false);
			if(nodeValue != null)
				IndeksProducenta = nodeValue;

			nodeValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "WwwProducenta", false);
			if(nodeValue != null)
				WwwProducenta = nodeValue;

			nodeValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "CenaBazowa", false);
			if(nodeValue != null)
				CenaBazowa = decimal.Parse(nodeValue, ci);

			nodeValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "Zdjecie", false);
			// A present attribute is decoded as Base64. An empty value gives a zero-length array,
			// and malformed text throws a FormatException.
			if(nodeValue != null)
				Zdjecie = Convert.FromBase64String(nodeValue);

			nodeValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdDostawcy", false);
			if(nodeValue != null)
				IdDostawcy = long.Parse(nodeValue, ci);

			nodeValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IndeksDostawcy", false);
			if(nodeValue != null)
				IndeksDostawcy = nodeValue;

			nodeValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "WwwDostawcy", false);
			if(nodeValue != null)
				WwwDostawcy = nodeValue;

			nodeValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdMetodyWydawaniaTowaru", false);
			if(nodeValue != null)
				IdMetodyWydawaniaTowaru = int.Parse(nodeValue, ci);

			nodeValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdS", false);
			if(nodeValue != null)
				IdS = nodeValue;

			nodeValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdKoduKreskowego", false);
			if(nodeValue != null)
				IdKoduKreskowego = long.Parse(nodeValue, ci);

			// The text "true" therefore gives false here, although the element reader gives true
			// for it.
			nodeValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "CzyVATMarza", false);
			// Only "1" means true here.
			if(nodeValue != null)
				CzyVATMarza = (nodeValue == "1") ? true : false;

			nodeValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdTypuTowaru", false);
			// Non-nullable. A missing attribute leaves 0, and a present one must be a whole
			// number.
			if(nodeValue != null)
				IdTypuTowaru = int.Parse(nodeValue, ci);

			nodeValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "CzasRealizacjiDostawy", false);
			if(nodeValue != null)
				CzasRealizacjiDostawy = int.Parse(nodeValue, ci);

			nodeValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdFunduszuPromocji", false);
			if(nodeValue != null)
				IdFunduszuPromocji = int.Parse(nodeValue, ci);

			nodeValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdDomyslnejKalkulacji", false);
			if(nodeValue != null)
				IdDomyslnejKalkulacji = int.Parse(nodeValue, ci);

			// Uses the same "1"-only rule as CzyVATMarza in this reader.
			nodeValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "CzyPojedynczaPartia", false);
			if(nodeValue != null)
				CzyPojedynczaPartia = (nodeValue == "1") ? true : false;

			nodeValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "Aktywny", false);
			if(nodeValue != null)
				Aktywny = long.Parse(nodeValue, ci);

			// Any value other than "1", such as "0" or "true", gives false. Only a null from
			// GetAttributeValue leaves it null.
			nodeValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "CzyWariantWymagany", false);
			if(nodeValue != null)
				CzyWariantWymagany = (nodeValue == "1") ? true : false;

			// The children here are read through their attribute-based overloads, which keeps the
			// whole subtree in one format.
			thenode = node.SelectNodes("FK_towCenaTowaru_towTowar/node()");
			if(thenode != null)
			{
				towCenaTowaruList = new System.Collections.Generic.List<towCenaTowaruSimple>();
				foreach(XmlNode elem in thenode)
				{
					var res = new towCenaTowaruSimple(elem, null);
					res.towTowar = this;
					towCenaTowaruList.Add(res);
				}
			}	
			
			// Replaced in the same way as the price list above. Each unit's back reference is set
			// after its reader returns.
			thenode = node.SelectNodes("FK_towJednostkaMiaryDodatkowa_towTowar/node()");
			if(thenode != null)
			{
				towJednostkaMiaryDodatkowaList = new System.Collections.Generic.List<towJednostkaMiarySimple>();
				foreach(XmlNode elem in thenode)
				{
					var res = new towJednostkaMiarySimple(elem, null);
					res.towTowar = this;
					towJednostkaMiaryDodatkowaList.Add(res);
				}
			}	
			
			thenode = node.SelectNodes("FK_towKodKreskowy_towTowar/node()");
			if(thenode != null)
			{
				towKodKreskowyList = new System.Collections.Generic.List<towKodKreskowySimple>();
				foreach(XmlNode elem in thenode)
				{
					var res = new towKodKreskowySimple(elem, null);
					res.towTowar = this;
					towKodKreskowyList.Add(res);
				}
			}	
		}

		/// <summary>
		/// Writes only the scalar columns as child elements of a "towTowar" element, in the same
		/// names that the element-based reader expects. The sync identity, the *UID links and the
		/// related lists are not written.
		/// </summary>
		public System.Xml.Linq.XElement CreateXElementForColumns()
		{
			// A null string or a nullable without a value becomes an empty element, which the
			// element reader reads back as null for nullable numbers and as "" for strings.
			// Numbers and bools are written in invariant form, such as 12.5 as "12.5" and true as
			// "true", which the en-US parse and the "true" check accept.
			var res = new XElement("towTowar",
				new XElement("IdTowaru", IdTowaru),
				new XElement("Indeks", Indeks),
				new XElement("Nazwa", Nazwa),
				new XElement("Rodzaj", Rodzaj),
				new XElement("Opis", Opis),
				new XElement("IdStawkiVatZakupu", IdStawkiVatZakupu),
				new XElement("IdStawkiVatSprzedazy", IdStawkiVatSprzedazy),
				new XElement("PKWiU", PKWiU),
				new XElement("SWW", SWW),
				new XElement("IdJednostkiPodstawowej", IdJednostkiPodstawowej),
				new XElement("IdJednostkiZakupu", IdJednostkiZakupu),
				new XElement("IdJednostkiSprzedazy", IdJednostkiSprzedazy),
				new XElement("IdGrupy", IdGrupy),
				new XElement("StanMinimalny", StanMinimalny),
				new XElement("StanMaksymalny", StanMaksymalny),
				new XElement("IdProducenta", IdProducenta),
				new XElement("IndeksProducenta", IndeksProducenta),
				new XElement("WwwProducenta", WwwProducenta),
				new XElement("CenaBazowa", CenaBazowa),
				new XElement("Zdjecie", Zdjecie != null ? Convert.ToBase64String(Zdjecie) : null),
				new XElement("IdDostawcy", IdDostawcy),
				new XElement("IndeksDostawcy", IndeksDostawcy),
				new XElement("WwwDostawcy", WwwDostawcy),
				new XElement("IdMetodyWydawaniaTowaru", IdMetodyWydawaniaTowaru),
				new XElement("IdS", IdS),
				new XElement("IdKoduKreskowego", IdKoduKreskowego),
				new XElement("CzyVATMarza", CzyVATMarza),
				new XElement("IdTypuTowaru", IdTypuTowaru),
				new XElement("CzasRealizacjiDostawy", CzasRealizacjiDostawy),
				new XElement("IdFunduszuPromocji", IdFunduszuPromocji),
				new XElement("IdDomyslnejKalkulacji", IdDomyslnejKalkulacji),
				new XElement("CzyPojedynczaPartia", CzyPojedynczaPartia),
				new XElement("Aktywny", Aktywny),
				new XElement("CzyWariantWymagany", CzyWariantWymagany)
				);

            // The element has no parent, so the caller decides where to attach it.
            return res;
		}
		
		/// <summary>
		/// The sync identity of the record, kept apart from the numeric IdTowaru so that records
		/// can be matched across databases.
		/// </summary>
		System.Nullable<Guid> suid;
		/// <summary>
		/// Set only by the element reader or by a caller. CreateXElementForColumns leaves it out,
		/// so it is lost in a write-then-read round trip through that method.
		/// </summary>
		public System.Nullable<Guid> SUID
		{
			get
			{
				return suid;
			}
			set
			{
			suid = value;
			}
		}

		System.Nullable<DateTime> dataOstatniejModyfikacji;
		/// <summary>
		/// Read only from a DataOstatniejModyfikacji element, parsed with en-US rules. Otherwise it
		/// stays null unless assigned.
		/// </summary>
		public System.Nullable<DateTime> DataOstatniejModyfikacji
		{
			get
			{
				return dataOstatniejModyfikacji;
			}
			set
			{
			dataOstatniejModyfikacji = value;
			}
		}

		

		/// <summary>
		/// The display-only text fields below are not filled by any constructor here. They stay
		/// null unless the caller sets them.
		/// </summary>
		string idTowaruString;
		/// <summary>
		/// Held independently of IdTowaru, so setting one does not update the other.
		/// </summary>
		public string IdTowaruString
		{
			get
			{
				return idTowaruString;
			}
			set
			{
			idTowaruString = value;
			}
		}

		string stawkaVatZakupu;
		/// <summary>
		/// Not derived from IdStawkiVatZakupu or from sloStawkaVatZakupu in this class. It holds
		/// only what a caller assigns.
		/// </summary>
		public string StawkaVatZakupu
		{
			get
			{
				return stawkaVatZakupu;
			}
			set
			{
			stawkaVatZakupu = value;
			}
		}

		string stawkaVatSprzedazy;
		public string StawkaVatSprzedazy
		{
			get
			{
				return stawkaVatSprzedazy;
			}
			set
			{
			stawkaVatSprzedazy = value;
			}
		}

		string nazwaGrupy;
		/// <summary>
		/// Independent of IdGrupy and towGrupaTowaru. Nothing here keeps them in step.
		/// </summary>
		public string NazwaGrupy
		{
			get
			{
				return nazwaGrupy;
			}
			set
			{
			nazwaGrupy = value;
			}
		}

		string jednostkaPodstawowa;
		/// <summary>
		/// Independent of IdJednostkiPodstawowej and towJednostkaMiary. Nothing here keeps them in
		/// step.
		/// </summary>
		public string JednostkaPodstawowa
		{
			get
			{
				return jednostkaPodstawowa;
			}
			set
			{
			jednostkaPodstawowa = value;
			}
		}
	
		/// <summary>
		/// Gives a new empty item non-null lists for prices, barcodes and additional units, so
		/// these three can be added to without a null check.
		/// </summary>
		private void OnCreated()
		{
			// These are the same three lists the XML readers fill. Because the readers do not call
			// this method, their lists come from SelectNodes instead.
			towCenaTowaruList = new System.Collections.Generic.List<towCenaTowaruSimple>();
			towKodKreskowyList = new System.Collections.Generic.List<towKodKreskowySimple>();
			towJednostkaMiaryDodatkowaList = new System.Collections.Generic.List<towJednostkaMiarySimple>();
		}
	}
}
