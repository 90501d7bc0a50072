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
