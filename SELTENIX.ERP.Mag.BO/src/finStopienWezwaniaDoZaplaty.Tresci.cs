using System;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class finStopienWezwaniaDoZaplaty
	{
		#region Treści nad i pod wezwaniem
		/// <summary>Treść drukowana nad wezwaniem (finTrescDokumentuWindykacyjnego).</summary>
		public int? IdTresciNad
		{
			get { return GetProperty<int?>(IdTresciNadProperty); }
			set { SetProperty<int?>(IdTresciNadProperty, value); }
		}
		public static BusinessPropertyInfo<int?> IdTresciNadProperty = RegisterBusinessProperty<int?>(typeof(finStopienWezwaniaDoZaplaty), new BusinessPropertyInfo<int?>("IdTresciNad"));
		/// <summary>Treść drukowana pod wezwaniem (finTrescDokumentuWindykacyjnego1).</summary>
		public int? IdTresciPod
		{
			get { return GetProperty<int?>(IdTresciPodProperty); }
			set { SetProperty<int?>(IdTresciPodProperty, value); }
		}
		public static BusinessPropertyInfo<int?> IdTresciPodProperty = RegisterBusinessProperty<int?>(typeof(finStopienWezwaniaDoZaplaty), new BusinessPropertyInfo<int?>("IdTresciPod"));
		/// <summary>Nazwa treści nad wezwaniem (kolumna wyświetlana, bez kolumny w tabeli).</summary>
		public string TrescNad
		{
			get { return GetProperty<string>(TrescNadProperty); }
			set { SetProperty<string>(TrescNadProperty, value); }
		}
		public static BusinessPropertyInfo<string> TrescNadProperty = RegisterBusinessProperty<string>(typeof(finStopienWezwaniaDoZaplaty), new BusinessPropertyInfo<string>("TrescNad"));
		/// <summary>Nazwa treści pod wezwaniem (kolumna wyświetlana, bez kolumny w tabeli).</summary>
		public string TrescPod
		{
			get { return GetProperty<string>(TrescPodProperty); }
			set { SetProperty<string>(TrescPodProperty, value); }
		}
		public static BusinessPropertyInfo<string> TrescPodProperty = RegisterBusinessProperty<string>(typeof(finStopienWezwaniaDoZaplaty), new BusinessPropertyInfo<string>("TrescPod"));

		[NonSerialized]
		private finTrescDokumentuWindykacyjnego _trescNad;
		[NonSerialized]
		private finTrescDokumentuWindykacyjnego _trescPod;
		/// <summary>Treść nad wezwaniem; ustawienie przepisuje jej identyfikator.</summary>
		public finTrescDokumentuWindykacyjnego finTrescDokumentuWindykacyjnego
		{
			get { return _trescNad; }
			set { _trescNad = value; IdTresciNad = value == null ? (int?)null : value.IdTresci; }
		}
		/// <summary>Treść pod wezwaniem; ustawienie przepisuje jej identyfikator.</summary>
		public finTrescDokumentuWindykacyjnego finTrescDokumentuWindykacyjnego1
		{
			get { return _trescPod; }
			set { _trescPod = value; IdTresciPod = value == null ? (int?)null : value.IdTresci; }
		}
		#endregion

		partial void OnFetched(DAL.finStopienWezwaniaDoZaplaty data)
		{
			LoadProperty<int?>(IdTresciNadProperty, data.IdTresciNad);
			LoadProperty<int?>(IdTresciPodProperty, data.IdTresciPod);
			LoadProperty<string>(TrescNaglowkaProperty, data.TrescNaglowka);
			if (data.finTrescDokumentuWindykacyjnego != null)
			{
				_trescNad = finTrescDokumentuWindykacyjnego.GetChild(data.finTrescDokumentuWindykacyjnego);
				LoadProperty<string>(TrescNadProperty, _trescNad.Nazwa);
			}
			if (data.finTrescDokumentuWindykacyjnego1 != null)
			{
				_trescPod = finTrescDokumentuWindykacyjnego.GetChild(data.finTrescDokumentuWindykacyjnego1);
				LoadProperty<string>(TrescPodProperty, _trescPod.Nazwa);
			}
		}
	}
}
