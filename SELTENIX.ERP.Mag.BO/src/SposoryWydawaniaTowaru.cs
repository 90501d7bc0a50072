namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Sposoby wydawania towaru z magazynu, jak je widzi pozycja dokumentu rozchodowego (wartości metod
	/// <see cref="MetodaWydawaniaTowaruEnum"/>): z partii w kolejności przyjęcia (FIFO) albo od ostatniej (LIFO),
	/// z dostawy (partii) i ze wskazanej partii w lokalizacji, w którą zamienia się FIFO/LIFO, gdy partię wskazano.
	/// </summary>
	public enum SposoryWydawaniaTowaru
	{
		RozchodPartie = MetodaWydawaniaTowaruEnum.FifoOparta,
		RozchodSztuki = MetodaWydawaniaTowaruEnum.LifoOparta,
		RozchodDostawy = MetodaWydawaniaTowaruEnum.NowaPartia,
		RozchodLokalizacja = MetodaWydawaniaTowaruEnum.WskazanaPartia,
	}
}
