namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Metoda wydawania towaru ([dbo].[towMetodaWydawaniaTowaru]): 1 i 2 wydają z partii według kolejności
	/// przyjęcia (FIFO, LIFO), 4 z partii wskazanych na dokumencie (the document editors turn 1/2 into 4 once
	/// batches are specified), 3 przyjmuje nową partię.
	/// </summary>
	public enum MetodaWydawaniaTowaruEnum
	{
		FifoOparta = 1,
		LifoOparta = 2,
		NowaPartia = 3,
		WskazanaPartia = 4,
	}
}
