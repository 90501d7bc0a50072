namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Metody wydawania towaru, którymi rozchód bierze partie sam, w kolejności przyjęcia (wartości metod
	/// <see cref="MetodaWydawaniaTowaruEnum"/>): według metody podstawowej (FIFO) i według stałej metody wyceny (LIFO);
	/// pozycja z nimi bez wskazanych partii dostaje wybór partii, a po jego wskazaniu metodę WskazanaPartia.
	/// </summary>
	public enum magMetodyWydawaniaTowaru
	{
		WgMetodyPodstawowej = MetodaWydawaniaTowaruEnum.FifoOparta,
		StalaMetodaWyceny = MetodaWydawaniaTowaruEnum.LifoOparta,
	}
}
