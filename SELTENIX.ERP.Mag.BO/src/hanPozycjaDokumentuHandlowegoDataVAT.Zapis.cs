using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanPozycjaDokumentuHandlowegoDataVAT
	{
		/// <summary>Nowa data VAT pozycji (zapisywana z pozycją, pod jej identyfikatorem).</summary>
		public static hanPozycjaDokumentuHandlowegoDataVAT NewChild()
		{
			hanPozycjaDokumentuHandlowegoDataVAT obj = new hanPozycjaDokumentuHandlowegoDataVAT();
			obj.MarkAsChild();
			return obj;
		}

		/// <summary>Data obowiązku VAT pozycji (inna niż data sprzedaży dokumentu).</summary>
		public DateTime? Data
		{
			get { return GetProperty<DateTime?>(DataProperty); }
			set { SetProperty<DateTime?>(DataProperty, value); }
		}
		public static BusinessPropertyInfo<DateTime?> DataProperty = RegisterBusinessProperty<DateTime?>(typeof(hanPozycjaDokumentuHandlowegoDataVAT), new BusinessPropertyInfo<DateTime?>("Data"));

		partial void OnFetched(DAL.hanPozycjaDokumentuHandlowegoDataVAT data)
		{
			LoadProperty<DateTime?>(DataProperty, data.Data);
		}

		/// <summary>Przepisuje datę i kurs z innej daty VAT (zmiana grupowa pozycji); ta zostaje sobą (jej pozycja, stan zapisu).</summary>
		public void Fetch_Generated(hanPozycjaDokumentuHandlowegoDataVAT data)
		{
			Data = data.Data;
			Kurs = data.Kurs;
		}

		/// <summary>
		/// Zapisuje datę VAT pozycji idPozycji procedurami tabeli (dodanie, zmiana); pusta data: usuwa zapisaną.
		/// </summary>
		internal void Zapisz(DAL.DaLinqDataContext ctx, long idPozycji)
		{
			if (!IsDirty)
				return;
			if (Data == null)
			{
				if (!IsNew)
					ctx.deletehanPozycjaDokumentuHandlowegoDataVAT(idPozycji);
				MarkNew();
			}
			else
			{
				if (IsNew)
					ctx.addhanPozycjaDokumentuHandlowegoDataVAT(idPozycji, Data, Kurs, Ops.CurrentSession.UserIdInt);
				else
					ctx.updatehanPozycjaDokumentuHandlowegoDataVAT(idPozycji, Data, Kurs, Ops.CurrentSession.UserIdInt);
				MarkOld();
			}
			LoadProperty<long>(IdPozycjiProperty, idPozycji);
		}
	}

	public partial class hanPozycjaDokumentuHandlowego
	{
		/// <summary>Data obowiązku VAT pozycji z jej kursem (brak: VAT z daty sprzedaży dokumentu).</summary>
		public hanPozycjaDokumentuHandlowegoDataVAT DataVAT
		{
			get
			{
				if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server && !IsNew && !FieldManager.FieldExists(DataVATProperty))
				{
					if (_Ctx != null)
						LoadProperty(DataVATProperty, PobierzDateVAT(_Ctx));
					else
						using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
							LoadProperty(DataVATProperty, PobierzDateVAT(ctx));
				}
				return GetProperty(DataVATProperty);
			}
			set { SetProperty(DataVATProperty, value); }
		}
		public static BusinessPropertyInfo<hanPozycjaDokumentuHandlowegoDataVAT> DataVATProperty = RegisterBusinessProperty<hanPozycjaDokumentuHandlowegoDataVAT>(typeof(hanPozycjaDokumentuHandlowego), new BusinessPropertyInfo<hanPozycjaDokumentuHandlowegoDataVAT>("DataVAT"));

		private hanPozycjaDokumentuHandlowegoDataVAT PobierzDateVAT(DAL.DaLinqDataContext ctx)
		{
			var data = ctx.hanPozycjaDokumentuHandlowegoDataVATs.Where(d => d.IdPozycji == IdPozycji).SingleOrDefault();
			return data == null ? null : hanPozycjaDokumentuHandlowegoDataVAT.GetChild(data);
		}

		/// <summary>Zapisuje datę VAT pozycji po zapisie pozycji (z jej identyfikatorem).</summary>
		private void ZapiszDateVAT(DAL.DaLinqDataContext ctx)
		{
			hanPozycjaDokumentuHandlowegoDataVAT dataVAT = ReadProperty(DataVATProperty);
			if (dataVAT != null)
				dataVAT.Zapisz(ctx, IdPozycji);
		}
	}
}
