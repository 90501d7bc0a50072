using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanZamowienie
	{
		/// <summary>
		/// Wybór zamówienia do realizacji dokumentem: true - całe, false - nic, null - część pozycji
		/// (lub części ilości); nie zapisywany.
		/// </summary>
		public bool? Wybierz
		{
			get { return GetProperty(WybierzProperty); }
			set { SetProperty(WybierzProperty, value); }
		}
		public static BusinessPropertyInfo<bool?> WybierzProperty = RegisterBusinessProperty<bool?>(typeof(hanZamowienie), new BusinessPropertyInfo<bool?>("Wybierz"));

		/// <summary>
		/// Pobiera asynchronicznie pozycje zamówienia (z ilością pozostałą do realizacji, walutą i kursem
		/// zamówienia) i ustawia je jako jego listę pozycji, przed wywołaniem handlera.
		/// </summary>
		public void BeginGethanPozycjaZamowienias(EventHandler<DataPortalResult<hanPozycjaZamowienias>> handlercompleted)
		{
			hanPozycjaZamowienias.BeginGet(IdZamowienia, (o, e) =>
			{
				if (e.Error == null)
				{
					LoadProperty(hanPozycjaZamowieniasProperty, e.Object);
					foreach (hanPozycjaZamowienia pozycja in e.Object)
					{
						hanPozycjaZamowienia.IdWalutyProperty.Load(pozycja, IdWaluty);
						hanPozycjaZamowienia.KursWalutyProperty.Load(pozycja, KursWaluty);
					}
				}
				handlercompleted(o, e);
			});
		}
	}
}

namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanZamowienie
	{
		/// <summary>
		/// Zaliczki zamówienia (dokumenty finansowe i faktury zaliczkowe); null, dopóki ich nie pobrano
		/// (hanZaliczkaZamowienias.BeginGet); nie zapisywane z zamówieniem.
		/// </summary>
		public hanZaliczkaZamowienias hanZaliczkaZamowienias
		{
			get { return GetProperty(hanZaliczkaZamowieniasProperty); }
			set { LoadProperty(hanZaliczkaZamowieniasProperty, value); }
		}
		public static BusinessPropertyInfo<hanZaliczkaZamowienias> hanZaliczkaZamowieniasProperty = RegisterBusinessProperty<hanZaliczkaZamowienias>(typeof(hanZamowienie), new BusinessPropertyInfo<hanZaliczkaZamowienias>("hanZaliczkaZamowienias"));

		/// <summary>
		/// Wartość zaliczek zamówienia (Zaliczka) jako suma wartości pobranych zaliczek; bez pobranych -
		/// bez zmian. Zaliczkę zapisują dokumenty zaliczek, więc zamówienie nie staje się zmienione.
		/// </summary>
		public void PrzeliczZaliczki()
		{
			hanZaliczkaZamowienias zaliczki = hanZaliczkaZamowienias;
			if (zaliczki == null)
				return;
			decimal suma = 0;
			foreach (hanZaliczkaZamowienia zaliczka in zaliczki)
				suma += zaliczka.Wartosc;
			UstawWartoscZaliczki(suma);
		}

		/// <summary>
		/// Ustawia wartość zaliczek zamówienia (zapisaną przez dokumenty zaliczek), bez oznaczania
		/// zamówienia jako zmienionego.
		/// </summary>
		public void UstawWartoscZaliczki(decimal wartosc)
		{
			LoadProperty(ZaliczkaProperty, wartosc);
			OnPropertyChanged(ZaliczkaProperty.Name);
		}
	}
}
