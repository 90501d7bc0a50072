using System;
using Csla;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO.Procedures;

namespace SELTENIX.ERP.Mag.WinForms
{
	internal partial class hanDokumentHandlowyEditorPresenter
	{
		/// <summary>Specyfikacja partii pozycji: funkcjonalność zarządzania partiami towarów.</summary>
		private const string captionSpecyfikacjaPartii = "ZarzadzajPartiamiTowarow";

		/// <summary>
		/// Ustawienie eksportu dokumentów dyspozycji w pojedynczej transakcji (klucz EksportWPojedynczejTransakcjiDokDysp
		/// ustawień bez struktury, konfWartoscBezStruktury): pierwsza komórka wyniku to jego wartość, 0 - brak ustawienia.
		/// </summary>
		internal void PobierzEksportWPojedynczejTransakcjiDokDysp(EventHandler<EventArgs<ExecuteDataSetQuery>> handler)
		{
			var sql = new ParameterizedSql("select isnull((select top 1 cast(Wartosc as int) from [dbo].[konfWartoscBezStruktury] where Klucz = @klucz and isnumeric(Wartosc) = 1), 0)");
			sql.Parameters.Add("@klucz", "EksportWPojedynczejTransakcjiDokDysp");
			DataPortal.BeginExecute<ExecuteDataSetQuery>(new ExecuteDataSetQuery(sql), (o, e) =>
				handler(this, new EventArgs<ExecuteDataSetQuery> { Key = e.Object, Error = e.Error }));
		}
	}
}
